// Stand-in for TextMeshPro: the text info type that DelegateFactory registers, type only.
namespace TMPro
{
	public class TMP_TextInfo
	{
	}
}
