// Stand-in for TextMesh Pro (TMPro): the text components as the game's scripts call them. Not
// TextMesh Pro's code; nothing is drawn.
using UnityEngine;

namespace TMPro
{
	public enum TextAlignmentOptions { Left, Center, Right }

	public class TMP_Text : Behaviour
	{
		public string text = "";
		public float fontSize = 36;
		public Color color = Color.white;
		public TextAlignmentOptions alignment;
	}

	public class TextMeshProUGUI : TMP_Text { }

	[RequireComponent(typeof(MeshRenderer))]
	public class TextMeshPro : TMP_Text { }
}
