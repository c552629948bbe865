// Stand-in for TextMeshPro (TMPro): the text label and the input field, with the members that the game calls.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public enum TextAlignmentOptions { TopLeft, Top, TopRight, Left, Center, Right }

    public class TextMeshProUGUI : Graphic
    {
        public string text = "";
        public TextAlignmentOptions alignment;
    }

    public class TMP_InputField : Behaviour
    {
        public string text = "";
        public Graphic placeholder = new Graphic();
    }
}
