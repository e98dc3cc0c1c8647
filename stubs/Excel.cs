// Stand-in for Microsoft.Office.Interop.Excel (Excel is not installed here), only what
// FrmRecords' Excel export calls: the sheet's cells are kept in memory and SaveAs writes them
// to the named file as tab-separated text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter = -4108
    }

    public enum XlSaveAsAccessMode
    {
        xlShared = 2
    }

    // Application 的成员放在基类，和 Interop 一样（成员不能与类同名）
    public class _Application
    {
        public Workbooks Workbooks { get; private set; }
        public Workbook ActiveWorkbook { get; internal set; }

        internal _Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Application Application
        {
            get { return (Application)this; }
        }

        public Sheets Worksheets
        {
            get { return ActiveWorkbook.Worksheets; }
        }

        /// <summary>
        /// In this stub Quit only drops the active workbook, whereas Excel's Quit closes the Excel
        /// application itself.
        /// </summary>
        public void Quit()
        {
            ActiveWorkbook = null;
        }
    }

    public class Application : _Application
    {
    }

    public class Workbooks
    {
        private readonly _Application app;

        internal Workbooks(_Application app)
        {
            this.app = app;
        }

        //新工作簿带一张空表，并成为活动工作簿
        public Workbook Add(object Template)
        {
            app.ActiveWorkbook = new Workbook();
            return app.ActiveWorkbook;
        }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; private set; }

        internal Workbook()
        {
            Worksheets = new Sheets();
            Worksheets.Add(null, null, null, null);
        }

        //把活动表写成制表符分隔的文本
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            Dictionary<int, Dictionary<int, object>> cells = Worksheets.Active.cells;
            int maxRow = 0, maxCol = 0;
            foreach (KeyValuePair<int, Dictionary<int, object>> row in cells)
            {
                maxRow = Math.Max(maxRow, row.Key);
                foreach (int c in row.Value.Keys) maxCol = Math.Max(maxCol, c);
            }
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= maxRow; r++)
            {
                Dictionary<int, object> row;
                cells.TryGetValue(r, out row);
                for (int c = 1; c <= maxCol; c++)
                {
                    object v = null;
                    if (row != null) row.TryGetValue(c, out v);
                    if (c > 1) sb.Append('\t');
                    sb.Append(Convert.ToString(v));
                }
                sb.Append("\r\n");
            }
            File.WriteAllText(Convert.ToString(Filename), sb.ToString());
        }
    }

    public class Sheets
    {
        internal Worksheet Active;

        //新表成为活动表
        public object Add(object Before, object After, object Count, object Type)
        {
            // Before, After, Count and Type are ignored here, and the previous sheet can no longer
            // be reached, unlike Excel, which inserts Count sheets where asked and keeps the
            // others.
            Active = new Worksheet();
            return Active;
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<int, Dictionary<int, object>> cells = new Dictionary<int, Dictionary<int, object>>();

        public Range Cells { get; private set; }
        public Range Columns { get; private set; }

        internal Worksheet()
        {
            Cells = new Range(this);
            Columns = new Range(this);
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// Reads and writes the raw cell value, whereas Excel's Cells[row, col] yields a Range
        /// whose Value holds it.
        /// </summary>
        public object this[int row, int col]
        {
            get
            {
                Dictionary<int, object> r;
                object v = null;
                if (sheet.cells.TryGetValue(row, out r)) r.TryGetValue(col, out v);
                return v;
            }
            set
            {
                Dictionary<int, object> r;
                if (!sheet.cells.TryGetValue(row, out r))
                {
                    r = new Dictionary<int, object>();
                    sheet.cells[row] = r;
                }
                r[col] = value;
            }
        }

        //文本文件没有列宽和对齐，只保存设置
        public object HorizontalAlignment { get; set; }

        /// <summary>
        /// Changes nothing in this stub, while Excel resizes the columns to fit their contents.
        /// </summary>
        public object AutoFit()
        {
            return null;
        }
    }
}
