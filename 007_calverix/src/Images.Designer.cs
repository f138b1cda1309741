namespace calverix {
    /// <summary>
    ///   Strongly-typed resource class for the images of the settings screens (blank placeholders).
    /// </summary>
    internal class Images {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("calverix.Images", typeof(Images).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Add", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap AddCC {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddCC", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap AddDd {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddDd", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap AddDe {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddDe", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap AddDo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddDo", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap AddPo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddPo", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap AddRole {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddRole", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap AddUser {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddUser", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap AddressBookFilled {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddressBookFilled", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Admin2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Admin2", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap BellBlackContur {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("BellBlackContur", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Bot {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Bot", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap BotLeft {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("BotLeft", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap BotRig {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("BotRig", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Checked50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Checked50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Delete", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Detach {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Detach", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap DotBlack {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DotBlack", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Error16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Error16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap ExitSignBlack {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ExitSignBlack", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FIlterArchiver {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FIlterArchiver", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Filled_Filter_48 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Filled_Filter_48", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Filter50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Filter50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FilterActive {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FilterActive", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FlashAutoRed {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FlashAutoRed", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Flash_Auto {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Flash_Auto", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Fountain_Pen_48x48 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Fountain_Pen_48x48", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap HelpBlack {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("HelpBlack", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Import50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Import50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap LedGreen16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LedGreen16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap LedOff16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LedOff16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Left {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Left", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Pen_50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Pen_50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Refresh {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Refresh", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Refresh52 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Refresh52", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap RefreshCC {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RefreshCC", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap RefreshRed {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RefreshRed", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Right {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Right", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Save {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Save", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Settings_50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Settings_50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Support_52 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Support_52", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Top {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Top", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap TopLeft {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TopLeft", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap TopRig {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TopRig", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Unchecked50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Unchecked50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap UnpinRed {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UnpinRed", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap User {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("User", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap clouds64 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("clouds64", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap deleteBlack16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("deleteBlack16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap edit16Black {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit16Black", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap menu16_black {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("menu16_black", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap searchBlack16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("searchBlack16", resourceCulture)));
            }
        }
    }
}
