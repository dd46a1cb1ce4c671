namespace BRO
{
    public static class BROOnline
    {
        /// <summary>
        /// The bits of Recipe.Status, one per recipe section whose data is known. They are the
        /// bits the program sets when a section is filled in and shows in the recipe tree.
        /// </summary>
        public static class KnownRecipeDataInCategory
        {
            public const int RCP_OBJ = 1;
            public const int RCP_MASH = 2;
            public const int RCP_THROW = 4;
            public const int RCP_HOP = 8;
            public const int RCP_GEN = 16;
            public const int RCP_EVA = 64;
            public const int RCP_YST = 128;
            public const int RCP_ADD = 256;
            public const int RCP_CHA = 512;
            public const int RCP_WAT = 1024;
            public const int RCP_SPARGE = 2048;
            public const int RCP_SYS = 4096;
            public const int RCP_FAC = 16384;
        }
    }
}
