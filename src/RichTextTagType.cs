/// <summary>
/// Tag kinds the parser yields; RichText draws only Underline tags.
/// </summary>
public enum RichTextTagType
{
    Underline,
}
