/*
 * Reads column B of one Google Sheets tab through the Sheets API and writes the first cell of each
 * returned row as a line of a Windows-1251 file in the current directory, replacing any earlier
 * file.
 */
using System.IO;
using System.Text;
using Google.Apis.Services;
using Google.Apis.Sheets.v4;

namespace LocalizationBuilder
{
    class Program
    {
        static void Main(string[] args)
        {
            // Needed before GetEncoding(1251) can work on .NET Core.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            SheetsService sheetsService = new SheetsService(
                new BaseClientService.Initializer {
                    ApiKey = "YOUR_API_KEY"
                }
            );

            var textRange = $"{Settings.SheetName}!B:B";

            var textData = sheetsService.Spreadsheets.Values.Get(Settings.SpreadsheetId, textRange).Execute();

            using (StreamWriter file = new StreamWriter(
                Path.Combine(Directory.GetCurrentDirectory(), "!!_rus_replace.csv"),
                false,
                Encoding.GetEncoding(1251))) {

                // Lines end in LF on every platform.
                file.NewLine = "\n";
                foreach (var row in textData.Values) {
                    // Rows returned with no cells are skipped.
                    if (row.Count > 0) { 
                        file.WriteLine(row[0]);
                    }
                }
            }
        }
    }
}
