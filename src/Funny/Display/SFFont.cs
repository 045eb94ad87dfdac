/*
 * Scales a font size by the screen's DPI relative to 109.
 */
using UnityEngine;
namespace Funny.Display
{
	public static class SFFont {
			public static int GetFontSize(int fontsize) {
	                // Screen.dpi is 0 when unknown, leaving the size unchanged; at 218 dpi, 20
	                // becomes 40.
	                if (Screen.dpi > 0) {
	                        const float DPI = 109f;
	                        float dpiInvert = Screen.dpi / DPI;
	                        fontsize = Mathf.RoundToInt(fontsize * dpiInvert);
	                }

	                return fontsize;
	        }
	}
}
