namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// One entry of a registration's metadata list (RegisterRequestModel.MetadataObj). Nothing
    /// reads or writes a member of it, so it has none.
    /// </summary>
    public class MetaField
    {
    }
}
