namespace DirBoy {
    /// <summary>
    /// Global values shared by the forms and saved in the settings file.
    /// </summary>
    public static class clsVarglo {
        /// <summary>Rows in the list.</summary>
        public static int iNumDir;
        /// <summary>Key of the next row.</summary>
        public static int iKeyDir;
        /// <summary>Scroll speed from 1 to 10. 6 matches the designer's 50 ms timer.</summary>
        public static int iVelocidad = 6;
    }
}
