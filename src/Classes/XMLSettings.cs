/*
 * Reads and writes one XML settings file rooted at sqlcommander, which holds a connections element
 * and a settings element. The connections element also records the default connection, through its
 * own provider, name and user attributes, while its connection children list every saved
 * connection. WriteNewConnection and GetConnections maintain and read that list.
 * LoadSettingsFromXMLFile copies each settings child into properties of the main form, or creates
 * the file with defaults when it is absent, and SaveSettingsToXMLFile rebuilds the settings
 * children from those properties. Colors are stored as "R, G, B" text, written by the Color
 * overload of SaveItem and parsed back by GetARGBFromString.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace SQLCommander.Classes
{
    /// <summary>
    /// Holds only static helpers. Every method takes a file name or the form and opens the file
    /// again, so no state is kept between calls.
    /// </summary>
    public class XMLSettings
    {
        /// <summary>
        /// Records p_ConnName as the default connection, then either adds it to the connection list
        /// or updates the stored user of an existing entry with the same name. Each step is done by
        /// a private helper that loads and saves the file on its own, so the helpers work one after
        /// another against the file on disk rather than against xmlDoc.
        /// </summary>
        public static void WriteNewConnection(string p_Filename, Enums.SQLProvider p_Provider, string p_ConnName, string p_ConnUser)
        {
            // A missing file is left alone and no file is created here, so LoadSettingsFromXMLFile
            // has to have created it first.
            if (!File.Exists(p_Filename))
            {
                return;
            }
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external resources such as DTDs referenced by the file are not
            // fetched during Load; each method below sets this the same way.
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.Load(p_Filename);
                // Set when any connection child already has the same name.
                bool isConnInFile = false;
                XmlNodeList nodeList;
                
                // Connections are only looked up under this absolute path, so a connection element
                // placed anywhere else is not counted.
                nodeList = xmlDoc.SelectNodes("/sqlcommander/connections/connection");
                if (nodeList != null)
                {
                    // Check if in XML exists any connection.
                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        // Expects every connection element to carry a name attribute. The
                        // comparison is ordinal and case-sensitive, so "Server" and "server" count
                        // as different connections.
                        if (nodeList[i].Attributes["name"].Value == p_ConnName)
                        {
                            isConnInFile = true;
                            break;
                        }
                    }

                    // The default marker is written and saved first. updateConn or writeNewConn
                    // then reload the file, so their save keeps the new default attributes. The
                    // default is rewritten whether or not the name was already listed.
                    writeDefConn(p_Filename, p_Provider, p_ConnName, p_ConnUser);
                    
                    if (isConnInFile)
                    {
                        // Only the user attribute changes, so the provider stored for an existing
                        // name is kept even if p_Provider differs.
                        updateConn(p_Filename, p_ConnName, p_ConnUser);
                    }
                    else
                    {
                        // A name not yet listed becomes a new connection child at the end of the
                        // list.
                        writeNewConn(p_Filename, p_Provider, p_ConnName, p_ConnUser);
                    }
                }
            }
            catch (XmlException Ex)
            {
                // Only XmlException is caught here and shown as information; exceptions of other
                // types leave this method.
                MessageBox.Show(Ex.Source + ": " + Ex.Message, "Info",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
                return;
            }
        }

        /// <summary>
        /// Appends a connection element with the provider, name and user, then saves. If the
        /// connections element is missing, the file is neither changed nor saved.
        /// </summary>
        private static void writeNewConn(string p_Filename, Enums.SQLProvider p_Provider, string p_ConnName, string p_ConnUser)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(p_Filename);
            XmlElement newConnElement;
            XmlElement rootElement = (XmlElement)xmlDoc.SelectSingleNode("/sqlcommander/connections");
            if (rootElement != null)
            {
                newConnElement = xmlDoc.CreateElement("connection");
                // The provider is stored as the enum's integer value, and GetConnections returns
                // that number as text.
                newConnElement.SetAttribute("provider", ((int)p_Provider).ToString());
                newConnElement.SetAttribute("name", p_ConnName);
                newConnElement.SetAttribute("user", p_ConnUser);

                rootElement.AppendChild(newConnElement);
                xmlDoc.Save(p_Filename);
            }
        }

        /// <summary>
        /// Sets the user attribute of the first connection whose name matches, saves at once and
        /// returns. Later elements with the same name are left unchanged, and no match means no
        /// save. The matching element must already have a user attribute.
        /// </summary>
        private static void updateConn(string p_Filename, string p_ConnName, string p_ConnUser)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(p_Filename);
            XmlNodeList nodeList = xmlDoc.SelectNodes("/sqlcommander/connections/connection");
            for (int i = 0; i < nodeList.Count; i++)
            {
                if (nodeList[i].Attributes["name"].Value == p_ConnName)
                {
                    nodeList[i].Attributes["user"].Value = p_ConnUser;
                    xmlDoc.Save(p_Filename);
                    return;
                }
            }
        }

        /// <summary>
        /// Stores the given provider, name and user as attributes of the connections element
        /// itself, not of a child. GetConnections later compares this name attribute against each
        /// child to flag the default. SetAttribute overwrites values already present, so only one
        /// default is ever recorded.
        /// </summary>
        private static void writeDefConn(string p_Filename, Enums.SQLProvider p_Provider, string p_ConnName, string p_ConnUser)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(p_Filename);
            XmlElement connectionElement = (XmlElement)xmlDoc.SelectSingleNode("/sqlcommander/connections");
            if (connectionElement != null)
            {
                connectionElement.SetAttribute("provider", ((int)p_Provider).ToString());
                connectionElement.SetAttribute("name", p_ConnName);
                connectionElement.SetAttribute("user", p_ConnUser);
                xmlDoc.Save(p_Filename);
            }
        }

        public static List<string> GetConnections(string p_Filename)
        {
            List<string> connList = new List<string>();

            if (File.Exists(p_Filename))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                try
                {
                    xmlDoc.Load(p_Filename);
                    XmlElement rootElement = (XmlElement)xmlDoc.SelectSingleNode("/sqlcommander/connections");
                    if (rootElement != null)
                    {
                        // Name of the default connection, as written by writeDefConn.
                        string defConnectionName = rootElement.GetAttribute("name");

                        XmlNodeList nodeList = xmlDoc.SelectNodes("/sqlcommander/connections/connection");

                        for (int i = 0; i < nodeList.Count; i++)
                        {
                            // More than one child can carry the default's name, and each of them
                            // then gets the "@" prefix.
                            if (nodeList[i].Attributes["name"].Value == defConnectionName)
                            {
                                connList.Add("@" + nodeList[i].Attributes["provider"].Value + ";" + nodeList[i].Attributes["name"].Value + ";" + nodeList[i].Attributes["user"].Value);
                            }
                            else
                            {
                                connList.Add(nodeList[i].Attributes["provider"].Value + ";" + nodeList[i].Attributes["name"].Value + ";" + nodeList[i].Attributes["user"].Value);
                            }
                        }
                    }
                }
                catch (XmlException Ex)
                {
                    // Malformed XML is reported in a message box and the list gathered so far is
                    // returned.
                    MessageBox.Show(Ex.Source + ": " + Ex.Message, "Info",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
                }
            }

            return connList;
        }

        /// <summary>
        /// Copies each setting found under /sqlcommander/settings into the matching FrmMain
        /// property. A setting whose element is missing leaves the property at its current value.
        /// When the file does not exist, it is created with one default connection and the full
        /// default settings, and the same defaults are assigned to the form. Both paths therefore
        /// end with the form populated.
        /// </summary>
        public static void LoadSettingsFromXMLFile(FrmMain pFormMain)
        {
            if (File.Exists(pFormMain.XMLFilename))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;

                try
                {
                    xmlDoc.Load(pFormMain.XMLFilename);
                    // Only checks that the file has a root element. The setting paths below are
                    // absolute, so a root with another name simply matches nothing.
                    XmlElement rootElement = xmlDoc.DocumentElement;
                    if (rootElement != null)
                    {
                        XmlNode item;

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ShowDatabases");
                        if (item != null)
                        {
                            // bool.Parse accepts "true" or "false" in any letter case, which
                            // covers both the defaults written below and SaveItem's
                            // "True"/"False". Any other text raises FormatException, which the
                            // XmlException handler below does not catch.
                            pFormMain.ShowDatabases = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ShowDatabaseTables");
                        if (item != null)
                        {
                            pFormMain.ShowDatabaseTables = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ShowTableColumns");
                        if (item != null)
                        {
                            pFormMain.ShowTableColumns = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ShowTableRecords");
                        if (item != null)
                        {
                            pFormMain.ShowTableRecords = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ShowLogins");
                        if (item != null)
                        {
                            pFormMain.ShowLogins = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/EditedCellColor");
                        if (item != null)
                        {
                            // Color settings go through GetARGBFromString, so an unreadable value
                            // becomes black instead of raising an error.
                            pFormMain.EditedCellColor = GetARGBFromString(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ColorizeNumbers");
                        if (item != null)
                        {
                            pFormMain.ColorizeNumbers = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ColorizeKeywords");
                        if (item != null)
                        {
                            pFormMain.ColorizeKeywords = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ColorizeKeywordsOther");
                        if (item != null)
                        {
                            pFormMain.ColorizeKeywordsOther = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ColorizeDatatypes");
                        if (item != null)
                        {
                            pFormMain.ColorizeDatatypes = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ColorizeComments");
                        if (item != null)
                        {
                            pFormMain.ColorizeComments = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/ColorizeStrings");
                        if (item != null)
                        {
                            pFormMain.ColorizeStrings = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/EnableRenderKeywordsToUpper");
                        if (item != null)
                        {
                            pFormMain.EnableRenderKeywordsToUpper = bool.Parse(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/NumbersColor");
                        if (item != null)
                        {
                            pFormMain.NumbersColor = GetARGBFromString(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/KeywordsColor");
                        if (item != null)
                        {
                            pFormMain.KeywordsColor = GetARGBFromString(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/KeywordsOtherColor");
                        if (item != null)
                        {
                            pFormMain.KeywordsOtherColor = GetARGBFromString(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/DatatypesColor");
                        if (item != null)
                        {
                            pFormMain.DatatypesColor = GetARGBFromString(item.Attributes["value"].Value);
                        }

                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/StringsColor");
                        if (item != null)
                        {
                            pFormMain.StringsColor = GetARGBFromString(item.Attributes["value"].Value);
                        }
                            
                        item = xmlDoc.SelectSingleNode("/sqlcommander/settings/CommentsColor");
                        if (item != null)
                        {
                            pFormMain.CommentsColor = GetARGBFromString(item.Attributes["value"].Value);
                        }
                    }
                }
                catch (XmlException Ex)
                {
                    // Malformed XML is reported, and the form keeps the values it had before this
                    // call.
                    MessageBox.Show(Ex.Source + ": " + Ex.Message, "Info",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                // Creates a new file holding one default connection and all default settings.
                XmlTextWriter xmlWriter;
                // A null encoding makes XmlTextWriter write UTF-8.
                xmlWriter = new XmlTextWriter(pFormMain.XMLFilename, null);
                xmlWriter.Formatting = Formatting.Indented;

                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("sqlcommander");

                    xmlWriter.WriteStartElement("connections");
                    // The default connection is written twice. As attributes on connections it is
                    // marked as the default, and as the only connection child it is listed, so
                    // GetConnections returns it with the "@" prefix.
                    xmlWriter.WriteAttributeString("provider", ((int)Enums.SQLProvider.MSSQL).ToString());
                    xmlWriter.WriteAttributeString("name", "localhost\\sqlexpress");
                    xmlWriter.WriteAttributeString("user", "");

                    xmlWriter.WriteStartElement("connection");
                    xmlWriter.WriteAttributeString("provider", ((int)Enums.SQLProvider.MSSQL).ToString());
                    xmlWriter.WriteAttributeString("name", "localhost\\sqlexpress");
                    xmlWriter.WriteAttributeString("user", "");
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();

                    // Element names and the value attribute here must match those read above and
                    // written by SaveSettingsToXMLFile.
                    xmlWriter.WriteStartElement("settings");

                        // Objects
                        xmlWriter.WriteStartElement("ShowDatabases");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ShowDatabaseTables");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ShowTableColumns");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ShowTableRecords");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ShowLogins");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        // Colors
                        xmlWriter.WriteStartElement("EditedCellColor");
                        // Colors are stored as decimal "R, G, B" text, the format
                        // GetARGBFromString parses.
                        xmlWriter.WriteAttributeString("value", "254, 190, 254");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ColorizeNumbers");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ColorizeKeywords");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ColorizeKeywordsOther");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ColorizeDatatypes");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ColorizeComments");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ColorizeStrings");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("EnableRenderKeywordsToUpper");
                        xmlWriter.WriteAttributeString("value", "true");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("NumbersColor");
                        xmlWriter.WriteAttributeString("value", "255, 0, 0");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("KeywordsColor");
                        xmlWriter.WriteAttributeString("value", "0, 0, 255");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("KeywordsOtherColor");
                        xmlWriter.WriteAttributeString("value", "128, 128, 128");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("DatatypesColor");
                        xmlWriter.WriteAttributeString("value", "227, 108, 10");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("StringsColor");
                        xmlWriter.WriteAttributeString("value", "128, 0, 0");
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("CommentsColor");
                        xmlWriter.WriteAttributeString("value", "0, 128, 0");
                        xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndElement(); // settings

                xmlWriter.WriteEndElement(); // sqlcommander
                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
                // Close releases the file, so later loads and saves of the same path can open it.
                xmlWriter.Close();

                // Mirrors the values just written, so the form matches the new file without
                // reading it back. The hex colors equal the decimal strings above; for example,
                // 0xFE, 0xBE, 0xFE is 254, 190, 254.
                pFormMain.ShowDatabases = true;
                pFormMain.ShowDatabaseTables = true;
                pFormMain.ShowTableColumns = true;
                pFormMain.ShowTableRecords = true;
                pFormMain.ShowLogins = true;
                pFormMain.EditedCellColor = Color.FromArgb(0xFE, 0xBE, 0xFE);
                pFormMain.ColorizeNumbers = true;
                pFormMain.ColorizeKeywords = true;
                pFormMain.ColorizeKeywordsOther = true;
                pFormMain.ColorizeDatatypes = true;
                pFormMain.ColorizeComments = true;
                pFormMain.ColorizeStrings = true;
                pFormMain.EnableRenderKeywordsToUpper = true;
                pFormMain.NumbersColor = Color.FromArgb(0xFF, 0x00, 0x00);
                pFormMain.KeywordsColor = Color.FromArgb(0x00, 0x00, 0xFF);
                pFormMain.KeywordsOtherColor = Color.FromArgb(0x80, 0x80, 0x80);
                pFormMain.DatatypesColor = Color.FromArgb(0xE3, 0x6C, 0x0A);
                pFormMain.StringsColor = Color.FromArgb(0x80, 0x00, 0x00);
                pFormMain.CommentsColor = Color.FromArgb(0x00, 0x80, 0x00);
            }
        }

        /// <summary>
        /// Save settings to XML file
        /// </summary>
        /// <param name="pFormMain"></param>
        public static void SaveSettingsToXMLFile(FrmMain pFormMain)
        {
            // The file must already exist and contain a settings element. Otherwise Load fails
            // into the catch below, or the method ends without saving.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            try
            {
                xmlDoc.Load(pFormMain.XMLFilename);

                XmlElement settingElement = (XmlElement)xmlDoc.SelectSingleNode("/sqlcommander/settings");
                if (settingElement != null)
                {
                    XmlNode rootNode = xmlDoc.SelectSingleNode("/sqlcommander/settings");
                    // RemoveAll drops every child and any attribute of settings, so only the
                    // elements appended below remain. The order of the AppendChild calls fixes the
                    // element order in the saved file.
                    rootNode.RemoveAll();

                    // The compiler picks the SaveItem overload from the property's type: bool
                    // properties produce value="True" or "False".
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ShowDatabases", pFormMain.ShowDatabases));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ShowDatabaseTables", pFormMain.ShowDatabaseTables));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ShowTableColumns", pFormMain.ShowTableColumns));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ShowTableRecords", pFormMain.ShowTableRecords));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ShowLogins", pFormMain.ShowLogins));

                    // Color properties use the Color overload, which keeps only red, green and
                    // blue.
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "EditedCellColor", pFormMain.EditedCellColor));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ColorizeNumbers", pFormMain.ColorizeNumbers));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ColorizeKeywords", pFormMain.ColorizeKeywords));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ColorizeKeywordsOther", pFormMain.ColorizeKeywordsOther));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ColorizeDatatypes", pFormMain.ColorizeDatatypes));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ColorizeComments", pFormMain.ColorizeComments));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "ColorizeStrings", pFormMain.ColorizeStrings));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "EnableRenderKeywordsToUpper", pFormMain.EnableRenderKeywordsToUpper));

                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "NumbersColor", pFormMain.NumbersColor));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "KeywordsColor", pFormMain.KeywordsColor));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "KeywordsOtherColor", pFormMain.KeywordsOtherColor));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "DatatypesColor", pFormMain.DatatypesColor));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "StringsColor", pFormMain.StringsColor));
                    rootNode.AppendChild(SaveItem(xmlDoc, pFormMain, "CommentsColor", pFormMain.CommentsColor));

                    // Overwrites the file with the rebuilt settings. The connections element is
                    // carried over unchanged from the loaded document.
                    xmlDoc.Save(pFormMain.XMLFilename);
                }
            }
            catch (Exception Ex)
            {
                // Any failure, such as a missing or locked file, is shown as a warning instead of
                // being passed on to the caller.
                MessageBox.Show(Ex.Source + ": " + Ex.Message, "Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Builds one settings element named pElementName with its value from bool.ToString, which
        /// gives "True" or "False". The element is created by pDoc but not attached; the caller
        /// appends it.
        /// </summary>
        private static XmlElement SaveItem(XmlDocument pDoc, FrmMain pFormMain, string pElementName, bool pElementValue)
        {
            XmlElement xmlElemItem;
            xmlElemItem = pDoc.CreateElement(pElementName);
            xmlElemItem.SetAttribute("value", pElementValue.ToString());

            return xmlElemItem;
        }

        /// <summary>
        /// Writes the color as decimal "R, G, B"; for example, Color.FromArgb(227, 108, 10) becomes
        /// "227, 108, 10". The alpha channel is dropped, so a saved color reads back fully opaque.
        /// </summary>
        private static XmlElement SaveItem(XmlDocument pDoc, FrmMain pFormMain, string pElementName, Color pElementValue)
        {
            XmlElement xmlElemItem;
            xmlElemItem = pDoc.CreateElement(pElementName);
            xmlElemItem.SetAttribute("value", pElementValue.R + ", " + pElementValue.G + ", " + pElementValue.B);
            return xmlElemItem;
        }

        /// <summary>
        /// Parses "R, G, B" text into an opaque color. Parts are split on commas and trimmed, so
        /// "0,128,0" and "0, 128, 0" both work, and parts after the third are ignored. Fewer than
        /// three parts, non-numeric text or a value outside 0 to 255, such as "300, 0, 0", makes
        /// parsing throw, and the empty catch keeps the fallback.
        /// </summary>
        private static Color GetARGBFromString(string pARGBString)
        {
            string[] RGB = pARGBString.Split(',');
            // Fallback returned when parsing fails: black with alpha 255, since Color.FromArgb(r,
            // g, b) always sets full alpha.
            Color retVal = Color.FromArgb(0, 0, 0);

            try
            {
                retVal = Color.FromArgb(byte.Parse(RGB[0].Trim()), byte.Parse(RGB[1].Trim()), byte.Parse(RGB[2].Trim()));
            }
            catch
            {
            }

            return retVal;
        }
    }
}
