// Stand-in for the hidden string table: every member returns its own name (see README).
namespace FormResources
{
    /// <summary>
    /// Every accessor returns its own method name as the text; GetString41() returns "GetString41".
    /// Callers therefore show that name wherever they use one of these strings.
    /// </summary>
    public static class StringTable
    {
        public static string GetString41() { return "GetString41"; }
        public static string GetString44() { return "GetString44"; }
        public static string GetString49() { return "GetString49"; }
        public static string GetString105() { return "GetString105"; }
        public static string GetString139() { return "GetString139"; }
        public static string GetString140() { return "GetString140"; }
        public static string GetString142() { return "GetString142"; }
        public static string GetString145() { return "GetString145"; }
        public static string GetString148() { return "GetString148"; }
        public static string GetString149() { return "GetString149"; }
        public static string GetString150() { return "GetString150"; }
        public static string GetString151() { return "GetString151"; }
        public static string GetString152() { return "GetString152"; }
        public static string GetString153() { return "GetString153"; }
        public static string GetString154() { return "GetString154"; }
        public static string GetString155() { return "GetString155"; }
        public static string GetString156() { return "GetString156"; }
        public static string GetString157() { return "GetString157"; }
        public static string GetString158() { return "GetString158"; }
        public static string GetString159() { return "GetString159"; }
        public static string GetString160() { return "GetString160"; }
        public static string GetString161() { return "GetString161"; }
        public static string GetString162() { return "GetString162"; }
        public static string GetString163() { return "GetString163"; }
        public static string GetString164() { return "GetString164"; }
        public static string GetString165() { return "GetString165"; }
        public static string GetString166() { return "GetString166"; }
        public static string GetString167() { return "GetString167"; }
        public static string GetString168() { return "GetString168"; }
        public static string GetString169() { return "GetString169"; }
        public static string GetString170() { return "GetString170"; }
        public static string GetString171() { return "GetString171"; }
        public static string GetString172() { return "GetString172"; }
        public static string GetString219() { return "GetString219"; }
        public static string GetString220() { return "GetString220"; }
        public static string GetString221() { return "GetString221"; }
        public static string GetString222() { return "GetString222"; }
        public static string GetString223() { return "GetString223"; }
        public static string GetString224() { return "GetString224"; }
        public static string GetString225() { return "GetString225"; }
        public static string GetString226() { return "GetString226"; }
        public static string GetString227() { return "GetString227"; }
        public static string GetString228() { return "GetString228"; }
        public static string GetString229() { return "GetString229"; }
    }
}
