namespace SCM.Message.DTO.SMDTO;

/// <summary>
/// The arguments of a tenant SMS balance reconciliation.
/// </summary>
public class DTOReconcileTenantSmsBalanceParam
{
}
