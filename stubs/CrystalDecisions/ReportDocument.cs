// Stand-in for SAP Crystal Reports' ReportDocument, which no registry serves and which does not
// run here. It renders no layout: it lists the template's file name, every parameter with its
// value in the order set, and every row of every table of the data source, and exports that text
// as a real PDF (PdfExport).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private readonly List<KeyValuePair<string, object>> _parameters = new List<KeyValuePair<string, object>>();
        private string _templateName;
        private DataSet _dataSource;

        /// <summary>Loads a template; a missing file throws, as the real engine does.</summary>
        public void Load(string filename)
        {
            if (!File.Exists(filename))
            {
                throw new FileNotFoundException("Load report failed: the template does not exist.", filename);
            }
            _templateName = filename.Substring(filename.LastIndexOfAny(new[] { '/', '\\' }) + 1);
        }

        public void SetDataSource(DataSet dataSet)
        {
            _dataSource = dataSet;
        }

        /// <summary>Setting a parameter again replaces its value in its first place.</summary>
        public void SetParameterValue(string name, object val)
        {
            int index = _parameters.FindIndex(p => p.Key == name);
            KeyValuePair<string, object> parameter = new KeyValuePair<string, object>(name, val);
            if (index < 0)
            {
                _parameters.Add(parameter);
            }
            else
            {
                _parameters[index] = parameter;
            }
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            PdfExport.Write(RenderLines(), fileName);
        }

        public void Close()
        {
            _templateName = null;
            _dataSource = null;
            _parameters.Clear();
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>The report's text, one line per entry; a value's line breaks start new lines.</summary>
        internal List<string> RenderLines()
        {
            List<string> lines = new List<string> { _templateName ?? "(no template loaded)" };
            foreach (KeyValuePair<string, object> parameter in _parameters)
            {
                AddValue(lines, parameter.Key, parameter.Value);
            }
            if (_dataSource != null)
            {
                foreach (DataTable table in _dataSource.Tables)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        lines.Add("[" + table.TableName + " " + (i + 1) + "]");
                        foreach (DataColumn column in table.Columns)
                        {
                            AddValue(lines, column.ColumnName, table.Rows[i][column]);
                        }
                    }
                }
            }
            return lines;
        }

        private static void AddValue(List<string> lines, string name, object value)
        {
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            string[] parts = text.Replace("\r\n", "\n").Split('\n');
            lines.Add(name + ": " + parts[0]);
            for (int i = 1; i < parts.Length; i++)
            {
                lines.Add("    " + parts[i]);
            }
        }
    }
}
