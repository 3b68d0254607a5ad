// A plain stand-in for TextMeshPro: the text that src/ sets.
namespace TMPro;

public class TextMeshProUGUI : UnityEngine.Component { public string text; }
