/*
 * Constants naming the spreadsheet and tab that Program reads.
 */
namespace LocalizationBuilder
{
    class Settings
    {
        public const string SpreadsheetId = "YOUR_SPREADSHEET_ID";
        public const string SheetName = "all";
        public const string ModName = "wh";
    }
}
