namespace SCM.Message.DTO.Model;

/// <summary>
/// A message statistics row.
/// </summary>
public class sum_info
{
}
