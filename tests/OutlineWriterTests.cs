/*
 * Checks that OutlineWriter stamps the text four times in the outline colour, then draws it in the
 * fill colour, and leaves the style's colour as it found it.
 */
using UnityEngine;
using Xunit;

public class OutlineWriterTests : EngineTest
{
    [Fact]
    public void FourOutlineStampsAroundTheCentredTextThenTheFillAndTheColourRestored()
    {
        Color previous = new Color(0, 0, 1, 1), outline = new Color(0, 0, 0, 1), fill = new Color(1, 1, 1, 1);
        GUIStyle style = new GUIStyle { fontSize = 20 };
        style.normal.textColor = previous;

        // "abcd" measures 40 by 20, centred on a 20 by 10 rect at (100, 50): drawn from (90, 45).
        OutlineWriter.LabelOutline(new Rect(100, 50, 20, 10), "abcd", style, outline, fill);

        // The outline stamps are one pixel right, left, down and up from the centred spot, and the
        // fill is drawn on top last.
        Assert.Equal(new[] {
            ("abcd", new Rect(91, 45, 20, 10), outline),
            ("abcd", new Rect(89, 45, 20, 10), outline),
            ("abcd", new Rect(90, 46, 20, 10), outline),
            ("abcd", new Rect(90, 44, 20, 10), outline),
            ("abcd", new Rect(90, 45, 20, 10), fill) }, GUI.labels);
        // LabelOutline changes style.normal.textColor to draw and must put the caller's colour
        // back.
        Assert.Equal(previous, style.normal.textColor);
    }
}
