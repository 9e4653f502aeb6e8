/*
 * Message ids of the strings database that the program looks up by name. Names that stand for a
 * text shown elsewhere, such as the main window's customer buttons, take that text's id; the rest
 * have ids of their own.
 */
namespace Global_Calendar
{
    public static class STR
    {
        // Texts that the main window, the reports and the customer code already show.
        public const int cms_adds = 39;
        public const int cms_edits = 40;
        public const int cms_deletes = 41;
        public const int cms_refreshes = 42;
        public const int cms_refreshes_cons = 144;
        public const int edit = 76;
        public const int delete = 77;
        public const int no_customer = 158;
        public const int cust_columns = 231;

        // Window titles and string arrays.
        public const int add_title = 240;
        public const int edit_title = 241;
        public const int key_fields = 242;
        public const int cons_columns = 243;

        // Field labels and tooltips.
        public const int titles = 244;
        public const int descriptions = 245;
        public const int locations = 246;
        public const int use_customer_info = 247;
        public const int contacts = 248;
        public const int types = 249;
        public const int urls = 250;
        public const int starts = 251;
        public const int ends = 252;
        public const int start_date_tips = 253;
        public const int end_date_tips = 254;
        public const int start_time_tips = 255;
        public const int end_time_tips = 256;
        public const int durations = 257;
        public const int customers = 258;
        public const int consultants = 259;
        public const int clear_customer_tip = 260;
        public const int clear_consultant_tip = 261;

        // Buttons and consultant menu items.
        public const int cancels = 262;
        public const int saves = 263;
        public const int adds = 265;
        public const int edits = 266;

        // Duration texts.
        public const int start_date_after_end_date = 267;
        public const int start_time_not_before_end_time = 268;
        public const int duration_error = 269;
        public const int duration = 270;

        // Dialogs.
        public const int field_errors = 271;
        public const int no_customer_selected = 272;
        public const int no_consultant_selected = 273;
        public const int past_message = 274;
        public const int no_customers_found = 275;
        public const int no_customer_to_copy = 276;
        public const int name_header = 277;
        public const int close = 278;
        public const int no_consultant_to_edit = 279;
    }
}
