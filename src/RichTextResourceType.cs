/// <summary>
/// Kinds of pooled object asked of RichTextResourceManager; RichText requests Image for underlines.
/// </summary>
public enum RichTextResourceType
{
    Image,
    ImageFrameAnimation,
}
