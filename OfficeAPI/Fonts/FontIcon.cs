namespace OfficeAPI.Fonts
{
    /// <summary>
    /// FontAwesome 4.7 code points of the glyphs the programs draw.
    /// </summary>
    public enum FontIcon
    {
        Help = 0xf059,
        Folder = 0xf07b,
        FilePdf = 0xf1c1,
        FileWord = 0xf1c2,
        FileExcel = 0xf1c3,
        FilePowerPoint = 0xf1c4
    }
}
