/*
 * Draws text with a one-pixel outline by painting it four times in outColor, nudged right, left,
 * down and up, then once in inColor at the centre. It finally restores the style's original text
 * color.
 */
using UnityEngine;

public class OutlineWriter : MonoBehaviour
{
    public static void LabelOutline(Rect position, string text, GUIStyle style, Color outColor, Color inColor)
    {
        Color prevColor = style.normal.textColor;
        style.normal.textColor = outColor;
        Vector2 textSize = style.CalcSize(new GUIContent(text));
        // This is half the amount by which the text overflows the rect: text measuring 120×30 in a
        // 100×20 rect gives (10, 5), which moves every copy 10 left and 5 up.
        Vector2 offcet = (textSize - position.size)/2;
        GUI.Label(new Rect(position.x-offcet.x+1, position.y-offcet.y, position.width, position.height), text, style);
        GUI.Label(new Rect(position.x-offcet.x-1, position.y-offcet.y, position.width, position.height), text, style);
        GUI.Label(new Rect(position.x-offcet.x, position.y-offcet.y+1, position.width, position.height), text, style);
        GUI.Label(new Rect(position.x-offcet.x, position.y-offcet.y-1, position.width, position.height), text, style);
        style.normal.textColor = inColor;
        GUI.Label(new Rect(position.x-offcet.x, position.y-offcet.y, position.width, position.height), text, style);
        style.normal.textColor = prevColor;
    }
}
