/*
 * Gives typed access to the assembly's embedded image resources through one shared
 * ResourceManager, created the first time it is needed and reused after that. Every bitmap
 * property passes its fixed key to Get, which looks the resource up for the chosen Culture and
 * casts it to Bitmap. No bitmap is cached here, so each property read performs a fresh lookup.
 * When Culture is left null, ResourceManager uses the current thread's UI culture and falls back
 * through parent cultures to the neutral resources.
 */
namespace selvano
{
    /// <summary>
    ///   The assembly's image resources (Images.resx; blank placeholders where the pictures are missing).
    /// </summary>
    internal class Images
    {
        /// <summary>
        /// Null until ResourceManager is first read, then kept for the lifetime of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Built with the base name selvano.Images, which must match the root name of the
                // embedded resources in this assembly for any lookup to succeed.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("selvano.Images", typeof(Images).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// An optional override applied to every lookup. Assigning it changes the images returned
        /// from then on for all properties, because nothing is cached.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// A name with no entry makes GetObject return null, and the cast passes null through, so
        /// the caller gets null rather than an exception. An entry that exists but is not a Bitmap
        /// throws InvalidCastException at the cast.
        /// </summary>
        private static System.Drawing.Bitmap Get(string Name)
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject(Name, Culture);
        }

        /// <summary>
        /// Only the string literal is the lookup key, and the property name plays no part in it.
        /// The key must match the resource entry's spelling and case exactly, because lookups are
        /// case-sensitive unless IgnoreCase is set.
        /// </summary>
        internal static System.Drawing.Bitmap Add_48x48 { get { return Get("Add_48x48"); } }
        internal static System.Drawing.Bitmap Add_User_52 { get { return Get("Add_User_52"); } }
        internal static System.Drawing.Bitmap additional_16 { get { return Get("additional_16"); } }
        internal static System.Drawing.Bitmap Admin2 { get { return Get("Admin2"); } }
        internal static System.Drawing.Bitmap anydesk_16 { get { return Get("anydesk_16"); } }
        internal static System.Drawing.Bitmap AttachCreate { get { return Get("AttachCreate"); } }
        internal static System.Drawing.Bitmap AttachSelect { get { return Get("AttachSelect"); } }
        internal static System.Drawing.Bitmap BellBlackContur { get { return Get("BellBlackContur"); } }
        internal static System.Drawing.Bitmap biohazard_16 { get { return Get("biohazard_16"); } }
        internal static System.Drawing.Bitmap Calendar1day50 { get { return Get("Calendar1day50"); } }
        internal static System.Drawing.Bitmap Calendar31days50 { get { return Get("Calendar31days50"); } }
        internal static System.Drawing.Bitmap Calendar5days50 { get { return Get("Calendar5days50"); } }
        internal static System.Drawing.Bitmap Calendar7days16 { get { return Get("Calendar7days16"); } }
        internal static System.Drawing.Bitmap Calendar7days50 { get { return Get("Calendar7days50"); } }
        internal static System.Drawing.Bitmap Calendar_50 { get { return Get("Calendar_50"); } }
        internal static System.Drawing.Bitmap Cancel_Filled { get { return Get("Cancel_Filled"); } }
        internal static System.Drawing.Bitmap ChangeUser_32 { get { return Get("ChangeUser_32"); } }
        internal static System.Drawing.Bitmap Checkmark_26 { get { return Get("Checkmark_26"); } }
        internal static System.Drawing.Bitmap ComboChart { get { return Get("ComboChart"); } }
        internal static System.Drawing.Bitmap Complaint48 { get { return Get("Complaint48"); } }
        internal static System.Drawing.Bitmap CreateShipmentRequest { get { return Get("CreateShipmentRequest"); } }
        internal static System.Drawing.Bitmap delete16 { get { return Get("delete16"); } }
        /// <summary>
        /// delete16 and Delete_16x16 are separate entries with separate keys, and each is fetched
        /// only under its own exact spelling.
        /// </summary>
        internal static System.Drawing.Bitmap Delete_16x16 { get { return Get("Delete_16x16"); } }
        internal static System.Drawing.Bitmap Destinations52 { get { return Get("Destinations52"); } }
        internal static System.Drawing.Bitmap Document_Filled { get { return Get("Document_Filled"); } }
        /// <summary>
        /// Document_FilledBg and Document_FilledEn are distinct keys looked up like any other. The
        /// Culture setting does not choose between them.
        /// </summary>
        internal static System.Drawing.Bitmap Document_FilledBg { get { return Get("Document_FilledBg"); } }
        internal static System.Drawing.Bitmap Document_FilledEn { get { return Get("Document_FilledEn"); } }
        internal static System.Drawing.Bitmap Email_52 { get { return Get("Email_52"); } }
        internal static System.Drawing.Bitmap Exit_Sign { get { return Get("Exit_Sign"); } }
        internal static System.Drawing.Bitmap Filter_Filled_50 { get { return Get("Filter_Filled_50"); } }
        internal static System.Drawing.Bitmap FilterAll50 { get { return Get("FilterAll50"); } }
        internal static System.Drawing.Bitmap FilterBlack16 { get { return Get("FilterBlack16"); } }
        internal static System.Drawing.Bitmap FilterMine52 { get { return Get("FilterMine52"); } }
        internal static System.Drawing.Bitmap FilterN { get { return Get("FilterN"); } }
        internal static System.Drawing.Bitmap FireElementBlack { get { return Get("FireElementBlack"); } }
        internal static System.Drawing.Bitmap Help { get { return Get("Help"); } }
        internal static System.Drawing.Bitmap HelpBlack { get { return Get("HelpBlack"); } }
        internal static System.Drawing.Bitmap HelpDeskReply { get { return Get("HelpDeskReply"); } }
        internal static System.Drawing.Bitmap History { get { return Get("History"); } }
        internal static System.Drawing.Bitmap Info16 { get { return Get("Info16"); } }
        internal static System.Drawing.Bitmap Meeting52 { get { return Get("Meeting52"); } }
        internal static System.Drawing.Bitmap menuGreen16 { get { return Get("menuGreen16"); } }
        internal static System.Drawing.Bitmap Merge { get { return Get("Merge"); } }
        internal static System.Drawing.Bitmap Next_48 { get { return Get("Next_48"); } }
        internal static System.Drawing.Bitmap PhoneCallIncoming52 { get { return Get("PhoneCallIncoming52"); } }
        internal static System.Drawing.Bitmap PhoneCallOutgoing52 { get { return Get("PhoneCallOutgoing52"); } }
        internal static System.Drawing.Bitmap Plus48 { get { return Get("Plus48"); } }
        internal static System.Drawing.Bitmap Previous_48 { get { return Get("Previous_48"); } }
        internal static System.Drawing.Bitmap Refresh_52 { get { return Get("Refresh_52"); } }
        internal static System.Drawing.Bitmap sale16 { get { return Get("sale16"); } }
        internal static System.Drawing.Bitmap Save { get { return Get("Save"); } }
        internal static System.Drawing.Bitmap Settings_50 { get { return Get("Settings_50"); } }
        internal static System.Drawing.Bitmap Shipment_order_16 { get { return Get("Shipment_order_16"); } }
        internal static System.Drawing.Bitmap Shipment_order_48 { get { return Get("Shipment_order_48"); } }
        internal static System.Drawing.Bitmap ShipmentOrder52 { get { return Get("ShipmentOrder52"); } }
        internal static System.Drawing.Bitmap ShipmentRequest48 { get { return Get("ShipmentRequest48"); } }
        internal static System.Drawing.Bitmap Stop16 { get { return Get("Stop16"); } }
        internal static System.Drawing.Bitmap Support_52 { get { return Get("Support_52"); } }
        internal static System.Drawing.Bitmap ThumbDown { get { return Get("ThumbDown"); } }
        internal static System.Drawing.Bitmap ThumbUp { get { return Get("ThumbUp"); } }
        internal static System.Drawing.Bitmap Today52 { get { return Get("Today52"); } }
        internal static System.Drawing.Bitmap TodoList50 { get { return Get("TodoList50"); } }
        internal static System.Drawing.Bitmap User { get { return Get("User"); } }
        internal static System.Drawing.Bitmap User_Group_Filled_50 { get { return Get("User_Group_Filled_50"); } }
        internal static System.Drawing.Bitmap UserGroup16 { get { return Get("UserGroup16"); } }
        internal static System.Drawing.Bitmap warning_16 { get { return Get("warning_16"); } }
        internal static System.Drawing.Bitmap ZoomIn16 { get { return Get("ZoomIn16"); } }
        /// <summary>
        /// Get is private, so adding an image takes both a resource entry and a new property of
        /// this same form.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomOut16 { get { return Get("ZoomOut16"); } }
    }
}
