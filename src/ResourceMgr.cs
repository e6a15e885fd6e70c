/*
 * Holds a static pass-through to Resources.UnloadAsset, which Skinner uses to drop its skin, plus
 * constant resource paths: device image folders and single image paths.
 */
using UnityEngine;

public class ResourceMgr : Object
{
    public static void UnloadAsset(Object _object)
    {
        Resources.UnloadAsset(_object);
    }
}

public class ResourcesPath : Object
{
    public const string IMAGES_FOLDER           = "Images/";
    /// <summary>
    /// Folder constants end with a slash, so a file name can be appended directly; the small folder
    /// sits inside the iPhone4 folder.
    /// </summary>
    public const string IMG_IPAD2_FOLDER        = "Images/iPad2/";
    public const string IMG_IPAD3_FOLDER        = "Images/iPad3/";
    public const string IMG_IPHONE4_FOLDER      = "Images/iPhone4/";
    public const string IMG_IPHONE4LOW_FOLDER   = "Images/iPhone4/small/";

	public const string IMG_MAIN_BGR_NEW 		= "Images/all/background_new";

	/// <summary>
	/// Item paths carry no file extension, which is the form Resources paths take.
	/// </summary>
	public const string IMG_APP_STORE = "tutorial/app_store";
	public const string IMG_IPAD_MARKER = "tutorial/big_marker_ipad";
	public const string IMG_DOTLINE = "tutorial/dot_line";
	public const string IMG_IPH_TO_IPA = "tutorial/ipad_marker";
	public const string IMG_OR = "tutorial/or";
	public const string IMG_PHONE_MAC_PRINT = "tutorial/phone_mac_printer";
	public const string IMG_PRINTER = "tutorial/printer";
	public const string IMG_SEND_PRINTER = "tutorial/send_to_printer";
	public const string IMG_TWO_MARKERS = "tutorial/two_markers";
	public const string IMG_HAND_IPHONE = "tutorial/hand_iphone";
}
