// Stand-in for NGUI, the UI plug-in that the scripts draw with; it is outside code that cannot be had
// here. The widgets hold only what the scripts set: a label's text and a sprite's picture. Nothing is
// drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
}

public class UI2DSprite : UIWidget
{
    public Sprite sprite2D;
}

/// <summary>Centres its scroll view on a child when enabled; the scripts only switch it on.</summary>
public class UICenterOnChild : MonoBehaviour
{
}
