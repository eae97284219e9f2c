/// <summary>
/// Lists three compression choices: GZip, Deflate or no compression.
/// </summary>
public enum CompressOptions
{ 
    GZip,
    Deflate,
    None
}
