/*
 * Static helpers for a desktop program. GetKey and SetKey read and write appSettings entries in
 * the configuration of DraviLio.exe beside the caller's assembly. GetDBConnection shows the COM
 * Data Link dialog to edit a SQL Server OLE DB connection string. ProcessColumn and ProcessRow
 * fill a DataTable from an XmlReader: columns come from elements carrying name and type
 * attributes, then each <r> element becomes one row.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Data;

namespace DraviLio
{
    public class Common
    {
        public static string GetKey(object sender, string Key, string Default = "")
        {
            // The configuration opened is always the one belonging to DraviLio.exe in the
            // directory of the caller's assembly, whichever assembly sender comes from.
            string fileName = Path.GetDirectoryName(new Uri(sender.GetType().Assembly.CodeBase).LocalPath) + "\\DraviLio.exe";

            Configuration config = ConfigurationManager.OpenExeConfiguration(fileName);

            // The key test uses ==, an ordinal case-sensitive comparison, so a key differing only
            // in case counts as missing and Default is returned.
            if (!config.AppSettings.Settings.AllKeys.Any(f => f == Key))
                return Default;
            else
                return config.AppSettings.Settings[Key].Value;
        }
        /// <summary>
        /// Adds the key when absent or overwrites its value, then Save writes the whole
        /// configuration back to DraviLio.exe.config, located the same way as in GetKey.
        /// </summary>
        public static void SetKey(object sender, string Key, string Value)
        {
            string fileName = Path.GetDirectoryName(new Uri(sender.GetType().Assembly.CodeBase).LocalPath) + "\\DraviLio.exe";

            Configuration config = ConfigurationManager.OpenExeConfiguration(fileName);

            if (!config.AppSettings.Settings.AllKeys.Any(f => f == Key))
                config.AppSettings.Settings.Add(new KeyValueConfigurationElement(Key, Value));
            else
                config.AppSettings.Settings[Key].Value = Value;

            config.Save();
        }
        /// <summary>
        /// Returns the edited string without its Provider part when the user confirms the dialog,
        /// or an empty string otherwise; sqloledb is put in front so the dialog opens on the SQL
        /// Server OLE DB provider.
        /// </summary>
        public static string GetDBConnection(string sCurrentConn)
        {
            string sCurrConn = "Provider=sqloledb;" + sCurrentConn;

            // Prompt for log in info:

            Type DLType = Type.GetTypeFromProgID("DataLinks", true);
            // Passing true makes each lookup throw when the ProgID is not registered, instead of
            // returning null.
            Type AdoConnType = Type.GetTypeFromProgID("ADODB.Connection", true);

            // Create instances of the COM classes in order to call PromptEdit through Interop
            object dlObj = Activator.CreateInstance(DLType);
            object conObj = Activator.CreateInstance(AdoConnType);

            // Assign ConnectionString
            AdoConnType.InvokeMember("ConnectionString", BindingFlags.Public | BindingFlags.SetProperty, null, conObj, new object[] { sCurrConn });

            // Prompt for connection
            object ans = DLType.InvokeMember("PromptEdit", BindingFlags.Public | BindingFlags.InvokeMethod, null, dlObj, new object[] { conObj });

            if (ans != null && (bool)ans)
            {
                // Get New Conn String
                sCurrConn = AdoConnType.InvokeMember("ConnectionString", BindingFlags.Public | BindingFlags.GetProperty, null, conObj, new object[0]) as string;
                // Cuts from 'Provider=' through the first semicolon: for 'Provider=SQLOLEDB.1;Data
                // Source=srv' the start is 0 and the first ';' is at 19, so the 20 characters
                // 'Provider=SQLOLEDB.1;' are removed, leaving 'Data Source=srv'.
                var sProvider = sCurrConn.Substring(sCurrConn.IndexOf("Provider="), sCurrConn.IndexOf(";") + 1);
                if (sProvider != "")
                    sCurrConn = sCurrConn.Replace(sProvider, "");
                return sCurrConn;
            }

            return "";
        }

        /// <summary>
        /// Expects the reader on an &lt;r&gt; start tag and stops on its end tag. Children are
        /// matched to columns by element name, so for tables built by ProcessColumn they must be
        /// named C0, C1 and so on; columns with no element keep their default.
        /// </summary>
        private static void ProcessRow(XmlReader reader, DataTable table)
        {
            // Create a new row and add defaults to it:
            DataRow NewRow = table.NewRow();

            // Get first element in <r> block
            reader.Read();

            while (!(reader.NodeType == XmlNodeType.EndElement && reader.Name == "r"))
            {
                if (!reader.IsEmptyElement)
                {
                    // The ReadElementContentAs calls consume the element through its end tag,
                    // landing on the next sibling, so these branches need no extra Read; text that
                    // does not parse as the column type throws.
                    switch (table.Columns[reader.Name].DataType.Name)
                    {
                        case "Int32":
                            NewRow[reader.Name] = reader.ReadElementContentAsInt();
                            break;
                        case "Decimal":
                            NewRow[reader.Name] = reader.ReadElementContentAsDecimal();
                            break;
                        case "Double":
                            NewRow[reader.Name] = reader.ReadElementContentAsDouble();
                            break;
                        case "DateTime":
                            NewRow[reader.Name] = reader.ReadElementContentAsDateTime();
                            break;
                        case "Boolean":
                            NewRow[reader.Name] = reader.ReadElementContentAsBoolean();
                            break;
                        case "String":
                            NewRow[reader.Name] = reader.ReadElementContentAsString();
                            break;
                        default:
                            NewRow[reader.Name] = DBNull.Value;
                            break;
                    }
                }
                else
                {
                    // An empty element such as <C2/> has no content to read, so the value is null
                    // and Read steps past it by hand.
                    NewRow[reader.Name] = DBNull.Value;
                    reader.Read();
                }
            }

            // Add new row to table
            table.Rows.Add(NewRow);
        }
        /// <summary>
        /// Columns get positional names, e.g. index 3 gives C3, while the name attribute only
        /// becomes the Caption; a type outside the five listed names makes a string column.
        /// </summary>
        private static void ProcessColumn(XmlReader reader, DataTable table, int iCurrentIndex)
        {
            reader.MoveToAttribute("name");

            string sColumnName = "C" + iCurrentIndex.ToString();

            DataColumn NewColumn = table.Columns.Add(sColumnName);

            NewColumn.Caption = reader.Value;

            reader.MoveToAttribute("type");

            switch (reader.Value)
            {
                case "Int32":
                    NewColumn.DataType = typeof(Int32);
                    break;
                case "Decimal":
                    NewColumn.DataType = typeof(decimal);
                    break;
                case "Double":
                    NewColumn.DataType = typeof(double);
                    break;
                case "DateTime":
                    NewColumn.DataType = typeof(DateTime);
                    break;
                case "Boolean":
                    NewColumn.DataType = typeof(bool);
                    break;
                default:
                    NewColumn.DataType = typeof(string);
                    break;
            }
        }
    }
}
