using UnityEngine;

/// <summary>
/// Font sizes are base values, and the two public multipliers scale them for the device class.
/// </summary>
public class FontSizeManager : MonoBehaviour
{		
	private const int MAIN_BTN_FS = 60;
	private const int RESET_LABEL_FS = 60;
	
	private const int ABOUT_LABEL_FS = 40;
	private const int ABOUT_TITLE_FS = 60;
	
	private const int LABEL_MARKER_FS = 37;
	private const int LABEL_GP_FS = 34;
	private const int LABEL_GO_FS = 44;
	private const int LABEL_GO_BIG_FS = 65;
	
	private const int GET_IMAGE_FS = 40;   //Get more /iPhone/
	private const int GET_IMAGE_HOVER_FS = 68;   //Get more /ipad/
	private const int GET_IMAGE_TUTOR_FS = 68;   //Drop nets... /ipad/
	private const int TUTOR2_FS = 55;   //Tutorial screen2 bottomtext /ilipad3/
	
	private const int TUTOR2_SHORT_BTN_FS = 65;   //Tutorial screen2 button /ipad/
	
	private const int SCORE_FS = 65;   //level and score labels /ipad/

	private const int SHOW_MARKER_FS = 55;   //Score NEW Personal best
	
	private const int POPUP_BTN_FS = 55;   // tutorial,about,download popup /ipad/
	private const int POPUP_MESSAGE_FS = 40;   // tutorial,about,download popup text /iphone/
	
	/// <summary>
	/// With this multiplier a base size of 60 becomes 120.
	/// </summary>
	public const float IPAD3_FS_MULTIPLIER = 2.0f;
	/// <summary>
	/// With this multiplier a base size of 60 becomes 37.8, so callers must round to a whole font
	/// size.
	/// </summary>
	public const float STANDARD_FS_MULTIPLIER = 0.63f;
}
