namespace dordania {
    /// <summary>
    ///   Strongly-typed resource class for the images of the warehouse forms (blank placeholders).
    /// </summary>
    internal class Images {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("dordania.Images", typeof(Images).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Activate {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Activate", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Add48 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Add48", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Admin2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Admin2", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap BarcodeScanner {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("BarcodeScanner", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Barcode_Scanner50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Barcode_Scanner50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap BellBlackContur {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("BellBlackContur", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Cancel {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cancel", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Checked {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Checked", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Compare {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Compare", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Document {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Document", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Empty_Battery50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Empty_Battery50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Excel16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Excel16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap ExitSign52 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ExitSign52", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Export50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Export50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Fast_Forward50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Fast_Forward50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FileOpen16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FileOpen16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Filter50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Filter50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FilterActive50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FilterActive50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FilterCanceled50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FilterCanceled50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FilterProcessed50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FilterProcessed50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Filter_16_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Filter_16_1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Filter_16_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Filter_16_2", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Filter_16_x {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Filter_16_x", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FloorPlan {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FloorPlan", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Full_Battery50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Full_Battery50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Grid {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Grid", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Help_48 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Help_48", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Import50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Import50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap MSExcel50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MSExcel50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Menu16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Menu16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap MoveLeft {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoveLeft", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap MoveRight {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoveRight", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap MoveRightAsNew {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoveRightAsNew", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Pause50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Pause50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Play {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Play", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Process {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Process", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Receiving50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Receiving50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Refresh52 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Refresh52", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Save52 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Save52", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Search {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Search", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Search24Black {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Search24Black", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Settings_50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Settings_50", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Shipped {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Shipped", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap SplitUndo_64 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SplitUndo_64", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Support_52 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Support_52", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Thumbnails {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Thumbnails", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap User {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("User", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap accInvoice16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("accInvoice16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap accMinus16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("accMinus16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap accPlus16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("accPlus16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap anydesk_16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("anydesk_16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap edit_48 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit_48", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap menuAcc16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("menuAcc16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap minus32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("minus32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap plus32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("plus32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap print32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("print32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap print48 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("print48", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap send_email_50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("send_email_50", resourceCulture)));
            }
        }
    }
}
