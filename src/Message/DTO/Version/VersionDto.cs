namespace SCM.Message.DTO.Version;

/// <summary>
/// The version that the version service reports.
/// </summary>
public class VersionDto
{
}
