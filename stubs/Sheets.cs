// Stand-in for Google.Apis.Sheets.v4 and the Sheets server: sheet S of spreadsheet ID is
// read from ID/S.tsv (tab-separated, UTF-8) in the current folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Apis.Services;

namespace Google.Apis.Sheets.v4
{
    public class SheetsService
    {
        public SheetsService(BaseClientService.Initializer initializer) { }

        public SpreadsheetsResource Spreadsheets { get; } = new SpreadsheetsResource();
    }

    public class SpreadsheetsResource
    {
        public ValuesResource Values { get; } = new ValuesResource();
    }

    public class ValuesResource
    {
        public GetRequest Get(string spreadsheetId, string range)
        {
            return new GetRequest { SpreadsheetId = spreadsheetId, Range = range };
        }
    }

    public class GetRequest
    {
        public string SpreadsheetId, Range;

        // One row a line, holding the cells of the range's columns ("B:B"), with the empty
        // cells at its end dropped, as the Sheets API does.
        public ValueRange Execute()
        {
            var parts = Range.Split('!');
            int first = parts[1][0] - 'A', last = parts[1].Split(':')[1][0] - 'A';
            var rows = new List<IList<object>>();
            foreach (var line in File.ReadAllLines(Path.Combine(SpreadsheetId, parts[0] + ".tsv"))) {
                var cells = new List<object>(line.Split('\t').Skip(first).Take(last - first + 1));
                while (cells.Count > 0 && cells[^1] is "") {
                    cells.RemoveAt(cells.Count - 1);
                }
                rows.Add(cells);
            }
            return new ValueRange { Values = rows };
        }
    }

    public class ValueRange
    {
        public IList<IList<object>> Values { get; set; }
    }
}
