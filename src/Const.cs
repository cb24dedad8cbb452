/*
 * Fixes the settings file path once, in the parent folder of the user's application data path.
 */
namespace PCEyeSupport
{
    public class Const
    {
        public static readonly string SETTING_PATH_ROOT = System.IO.Directory.GetParent(System.Windows.Forms.Application.UserAppDataPath).FullName;

        public static readonly string APPLICATION_SETTING_FILE_PATH = SETTING_PATH_ROOT + @"\ApplicationSetting.xml";
    }
}
