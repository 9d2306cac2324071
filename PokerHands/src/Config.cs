/*
 * Maps each user setting onto one fixed element or attribute of a single XML document. The
 * constructor loads that document from the program folder, and Save writes it back whole. Loading
 * sets a success flag that most getters check before touching the document, then runs an in-memory
 * upgrade that adds sections and raises the stored version one step at a time. Several properties
 * share one element, with one of them holding the element text and the others its attributes.
 * Values are stored as text: booleans in bool text, numbers in decimal, dates as file times, lists
 * as comma-joined strings and filters as Base64 of a binary-serialized object. Each property
 * settles its own failures, either with a fixed default (false, 0, empty text, the current time, a
 * new filter or the default window size) or by throwing the one shared corrupted-file message.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.XPath;

namespace PokerHands
{
    /// <summary>
    /// Reads and writes user settings held in config.xml beside the executable. Each property
    /// resolves one fixed XPath against the loaded document on every access, so nothing is cached
    /// and a change made through a setter is seen at once by the matching getter. Changes stay in
    /// memory until Save is called.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// The whole settings tree; every property reads and writes through this document, so its
        /// element layout is the contract all paths below depend on.
        /// </summary>
        private XmlDocument _configFile;
        /// <summary>
        /// Fixed to en-US so decimals are written and read with a dot separator whatever the user's
        /// regional settings are; for example a buy-in of 5.5 is stored as "5.50".
        /// </summary>
        private CultureInfo _culture;
        /// <summary>
        /// Used only when the stored width or height is missing or not a number, giving 1024 by
        /// 520.
        /// </summary>
        private Point _defaultWindowSize;
        /// <summary>
        /// False when config.xml could not be loaded; most getters then return a default instead of
        /// touching the empty document, but setters and a few getters do not check it.
        /// </summary>
        private bool _loadSucess;
        /// <summary>
        /// Shared message for every failure that is reported to the user as a damaged settings
        /// file, whatever the underlying exception was.
        /// </summary>
        private string _xmlCorrupted = "Your XML configuration file is corrupted.\r\n You should reinstall the application.\r\nPlease never modify this file by yourself as such errors are likely to occur.";

        /// <summary>
        /// Schema version stored in the file. Any missing node or unparsable text reads as 0, which
        /// never matches a real version, so no upgrade step runs for such a file.
        /// </summary>
        public int ConfigFileVersion
        {
            // Read at least once during the upgrade check and again after each upgrade step.
            // Because it selects the node afresh each time, it always reflects the last text
            // written to fileVersion. int.Parse accepts surrounding whitespace, so " 2 " reads as
            // 2, while "2.0" fails to parse and reads as 0.
            get
            {
                try
                {
                    // The path is absolute from the document root, so the version element must be
                    // a direct child of the pokerHands root element. A version element placed
                    // anywhere else is not seen and reads as 0.
                    XmlNode versionItem = _configFile.SelectSingleNode("/pokerHands/fileVersion");
                    return int.Parse(versionItem.InnerText);
                }
                catch { return 0; }
            }
            // Throws the corrupted-file message when the fileVersion element is absent, because
            // there is nothing to write into.
            set
            {
                // Writes the number with ToString, so the getter parses it straight back; for
                // example, setting 3 stores "3". Unlike most getters, neither accessor checks the
                // load flag, so with no file loaded the lookup finds nothing and this throws.
                try
                {
                    XmlNode versionItem = _configFile.SelectSingleNode("/pokerHands/fileVersion");
                    versionItem.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Settings for the hand converter, or null when the file did not load or any of the five
        /// attributes is missing or holds a value that is not a boolean.
        /// </summary>
        public ConverterConfig CurrentConverterConfig
        {
            // Builds a new object on every read. Changes made to a returned instance do not reach
            // the document until that instance is assigned back through the setter below.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // All five values come from attributes of one converter element under
                        // preferences. A missing element makes the first attribute lookup throw,
                        // which ends in the null result.
                        XmlNode converterNode = _configFile.SelectSingleNode("/pokerHands/preferences/converter");
                        ConverterConfig converterConfig = new ConverterConfig();
                        // bool.Parse accepts "True"/"False" in any case, which matches what
                        // bool.ToString writes in the setter.
                        converterConfig.ShowOutcome = bool.Parse(converterNode.Attributes["showOutcome"].Value);
                        // The hero name is taken exactly as stored, with no trimming. An empty
                        // attribute gives an empty name rather than a failure, because only the
                        // boolean attributes are parsed.
                        converterConfig.HeroName = converterNode.Attributes["heroName"].Value;
                        converterConfig.ShowBBInsteadOfMoney = bool.Parse(converterNode.Attributes["showBB"].Value);
                        converterConfig.ShowPlayerNames = bool.Parse(converterNode.Attributes["showPlayerNames"].Value);
                        converterConfig.ShowStackSizes = bool.Parse(converterNode.Attributes["showStackSizes"].Value);
                        // Reached only when every attribute was found and parsed. A single bad
                        // attribute sends control to the catch, and the partly filled object is
                        // discarded.
                        return converterConfig;
                    }
                    catch { return null; }
                }
                // Also the result when the file never loaded, so callers see the same null for a
                // load failure and for a damaged converter element.
                return null;
            }
            set
            {
                // Writes are skipped entirely when the file did not load, unlike most other
                // setters, which go straight to the document.
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode converterNode = _configFile.SelectSingleNode("/pokerHands/preferences/converter");
                        // If value is null, reading its first property throws here and becomes the
                        // corrupted-file message. At that point nothing has been written yet.
                        converterNode.Attributes["showOutcome"].Value = value.ShowOutcome.ToString();
                        // Assigning null to an attribute value throws, which surfaces as the
                        // corrupted-file message.
                        converterNode.Attributes["heroName"].Value = value.HeroName;
                        // The attributes are written one after another, so a failure on a later
                        // attribute leaves the earlier ones already updated in the document.
                        converterNode.Attributes["showBB"].Value = value.ShowBBInsteadOfMoney.ToString();
                        converterNode.Attributes["showPlayerNames"].Value = value.ShowPlayerNames.ToString();
                        converterNode.Attributes["showStackSizes"].Value = value.ShowStackSizes.ToString();
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
            }
        }

        /// <summary>
        /// Returns the checked items of a list box in index order as strings, or null when nothing
        /// is checked, so callers must handle null rather than an empty array. Every item must be a
        /// string or the cast throws.
        /// </summary>
        public static string[] checkedListBoxToStringArray(CheckedListBox lb)
        {
            // This static helper never touches the document, so it works whether or not the
            // settings loaded. The count check is what yields null instead of a zero-length array.
            if (lb.CheckedItems.Count > 0)
            {
                // Sized from CheckedItems but filled from CheckedIndices. Both describe the same
                // checked set, so the counts agree and every slot is filled.
                string[] returnVal = new string[lb.CheckedItems.Count];
                // Write position in the result, kept apart from the item index because checked
                // items need not be next to each other. For example, checks on items 1 and 4 fill
                // slots 0 and 1.
                int n = 0;
                // CheckedIndices gives item positions in ascending order, so the result keeps the
                // list box order.
                foreach (int i in lb.CheckedIndices)
                {
                    // Reads the item from the full Items collection by its index. An exception
                    // from the cast is not caught here and leaves this method.
                    returnVal[n++] = (string)lb.Items[i];
                }
                return returnVal;
            }
            return null;
        }

        /// <summary>
        /// Brings an older settings file up to the version the program expects by adding the
        /// elements later versions need. Steps run one after the other in the same call, and each
        /// step raises fileVersion, so a version 1 file can pass through 1 to 2 and then 2 to 3
        /// when both apply. Any error is swallowed and the file stays at whatever version was
        /// reached.
        /// </summary>
        private void checkForUpgrades()
        {
            // The single catch at the end of this try stops all remaining steps at the first
            // failure. A failing first step therefore also skips the second step for this start.
            try
            {
                // ConfigFileVersion is re-read from the document on each access, so a step that
                // rewrites fileVersion changes what the following checks see.
                if (ConfigFileVersion != Globals.ConfigFileVersion)
                {
                    // Runs when the program expects version 2 or later, so a version 1 file is
                    // brought to version 2 before the next step.
                    if (ConfigFileVersion == 1 && Globals.ConfigFileVersion >= 2) // 1 to 2
                    {
                        // The new element is appended directly under the root, which is where the
                        // OnGame properties look for it.
                        XmlNode pokerHandsNode = _configFile.SelectSingleNode("/pokerHands");

                        // Append <onGame>
                        XmlElement onGameElement = _configFile.CreateElement("onGame");

                        // The new section is marked selected, so the selected flag read from this
                        // section is true once this step has run.
                        XmlElement selectedElement = _configFile.CreateElement("selected");
                        selectedElement.InnerText = "true";

                        // Stored in lowercase. bool.Parse ignores case, so the play-money flag for
                        // the new section reads false.
                        XmlElement importPlayMoneyElement = _configFile.CreateElement("importPlayMoney");
                        importPlayMoneyElement.InnerText = "false";

                        // Left with no text, so the screen-name getter for the new section returns
                        // an empty string until a name is set.
                        XmlElement screenNameElement = _configFile.CreateElement("screenName");
                        // The id attribute is created empty so the screen-name id setter has an
                        // attribute to write into; the id getter reads an empty value as 0.
                        XmlAttribute idAttribute = _configFile.CreateAttribute("id");
                        screenNameElement.Attributes.Append(idAttribute);

                        // Holds the folder list that the database-folders property reads and
                        // rebuilds. Each entry is a separate folder child whose text is one path.
                        XmlElement foldersElement = _configFile.CreateElement("dbFolders");

                        XmlElement folderElement = _configFile.CreateElement("folder");
                        // Default folder list for the new section, holding one entry.
                        folderElement.InnerText = "C:\\Program Files\\HollywoodPoker\\Resources\\Databases";
                        foldersElement.AppendChild(folderElement);

                        // The properties find these children by element name in their XPath
                        // lookups, so the append order here only shapes how the saved file looks.
                        onGameElement.AppendChild(selectedElement);
                        onGameElement.AppendChild(importPlayMoneyElement);
                        onGameElement.AppendChild(screenNameElement);
                        onGameElement.AppendChild(foldersElement);

                        // Appending after all children are built means a failure part way through
                        // leaves the document without a half-built section.
                        pokerHandsNode.AppendChild(onGameElement);

                        // fileVersion
                        pokerHandsNode = _configFile.SelectSingleNode("/pokerHands/fileVersion"); // <fileVersion>
                        // Updating fileVersion last means an earlier failure leaves the file
                        // marked as version 1, so the step is tried again on the next start.
                        pokerHandsNode.InnerText = "2";
                    }

                    // Adds the minimize option and the five card draw starting-hands and positions
                    // column settings; the column lists are comma-separated names that the column
                    // selection getters return unchanged.
                    if (ConfigFileVersion == 2 && Globals.ConfigFileVersion == 3) // 2 to 3
                    {
                        // Add new config values
                        XmlElement minimizeToTray = _configFile.CreateElement("minimizeToTray");
                        // Created and given its text before any section lookup in this step. The
                        // general-preferences lookup below is the first point in this step that
                        // can fail.
                        minimizeToTray.InnerText = "true";
                        // Throws if the general preferences element is missing, which ends the
                        // upgrade with the version left at 2.
                        _configFile.SelectSingleNode("/pokerHands/preferences/general").AppendChild(minimizeToTray);

                        // The outer element is named startingHands and goes under cashGames, which
                        // is the path segment that the starting-hands column and group-by
                        // properties for this game use.
                        XmlElement colStartingHandsHCDR = _configFile.CreateElement("startingHands");
                        XmlElement colStartingHands = _configFile.CreateElement("colStartingHands");
                        // The same caption list as the positions section's starting-hands columns
                        // below, so both tables start with identical columns after the upgrade.
                        colStartingHands.InnerText = "Hand,Hands,Win (%),Money Won ($),PDR (%),VP$IP (%),AF,AFq,W$WSD (%),BB/100,bb/100";
                        colStartingHands.Attributes.Append(_configFile.CreateAttribute("groupBy"));
                        // The group-by attribute must exist here because the GroupBy getters read
                        // it and throw when it is absent.
                        colStartingHands.Attributes["groupBy"].Value = "startingHands";
                        // The hands list in this section has the same captions as the hands list
                        // added to the positions section below.
                        XmlElement colHands = _configFile.CreateElement("colHands");
                        colHands.InnerText = "Timestamp,ID,Hand (pd),Hand (ad),Money Won ($),Pot,Action PD,Action AD,Draw Count";
                        colStartingHandsHCDR.AppendChild(colStartingHands);
                        colStartingHandsHCDR.AppendChild(colHands);
                        // Looks up cashGames again rather than keeping a node reference.
                        // SelectSingleNode returns the first match in document order, so this
                        // finds the same element as the later positions append.
                        _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames").AppendChild(colStartingHandsHCDR);

                        // The positions section gets its own colStartingHands child with a groupBy
                        // attribute, read by the positions GroupBy property.
                        XmlElement colPositionsHCDR = _configFile.CreateElement("positions");
                        // The positions table's own column list starts with the position caption
                        // where the starting-hands lists start with the hand caption. The
                        // remaining statistics captions are the same.
                        XmlElement colPositions = _configFile.CreateElement("colPositions");
                        colPositions.InnerText = "Position,Hands,Money Won ($),PDR (%),VP$IP (%),AF,AFq,W$WSD (%),BB/100,bb/100";
                        // Same element name as in the starting-hands section, but reached through
                        // the positions path, so the two lists are read and written independently.
                        XmlElement colPStartingHands = _configFile.CreateElement("colStartingHands");
                        colPStartingHands.InnerText = "Hand,Hands,Win (%),Money Won ($),PDR (%),VP$IP (%),AF,AFq,W$WSD (%),BB/100,bb/100";
                        colPStartingHands.Attributes.Append(_configFile.CreateAttribute("groupBy"));
                        // Matches the starting-hands section's default, so both group-by getters
                        // read StartingHands right after the upgrade.
                        colPStartingHands.Attributes["groupBy"].Value = "startingHands";
                        XmlElement colPHands = _configFile.CreateElement("colHands");
                        colPHands.InnerText = "Timestamp,ID,Hand (pd),Hand (ad),Money Won ($),Pot,Action PD,Action AD,Draw Count";
                        
                        colPositionsHCDR.AppendChild(colPositions);
                        colPositionsHCDR.AppendChild(colPStartingHands);
                        colPositionsHCDR.AppendChild(colPHands);
                        // Appended under the same cashGames element as the starting-hands section
                        // above.
                        _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames").AppendChild(colPositionsHCDR);

                        // fileVersion
                        XmlNode pokerHandsNode = _configFile.SelectSingleNode("/pokerHands/fileVersion"); // <fileVersion>
                        // Set only after both sections are in place, so a failure before this
                        // point leaves the version at 2.
                        pokerHandsNode.InnerText = "3";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads config.xml from the program folder and applies any schema upgrades to the document
        /// in memory; upgrades are written to disk only when Save is later called. A missing or
        /// unreadable file is not an error here: the object is still built and getters fall back to
        /// defaults.
        /// </summary>
        public Config()
        {
            // Created first, so every property has a document to query even when loading fails
            // below. With no file loaded the document has no root, and every path lookup finds
            // nothing.
            _configFile = new XmlDocument();
            // Set before loading, so the window-size fallback is ready whether or not the file
            // loads.
            _defaultWindowSize = new Point(1024, 520);
            // Created once here and reused by the buy-in getter and setter for their number
            // format.
            _culture = new CultureInfo("en-US");
            try
            {
                // The program folder plus a fixed file name. Load throws on a missing file or on
                // malformed XML, and either case lands in the catch below with the flag left
                // false.
                _configFile.Load(Application.StartupPath + "\\config.xml");
                // Set before the upgrade so that any failure inside checkForUpgrades cannot mark
                // the file as unloaded; those errors are swallowed there anyway.
                _loadSucess = true;
                // Runs only after a successful load, so an unloaded, empty document never receives
                // upgrade sections.
                checkForUpgrades();
            }
            catch { _loadSucess = false; }
        }

        /// <summary>
        /// The PostgreSQL connection values are kept as plain strings, including the port, so no
        /// number check is done here.
        /// </summary>
        public string PostgreSQLAddress
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // Reads the text of the address element as stored, with no trimming and no
                        // check of its form.
                        XmlNode postgreNode = _configFile.SelectSingleNode("/pokerHands/preferences/postgresql/address");
                        return postgreNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                // An empty string is returned only when the file did not load; a missing node in a
                // loaded file throws instead.
                return "";
            }
            // Setters do not check the load flag; when the file did not load the document is
            // empty, the node lookup finds nothing and the corrupted-file message is thrown.
            set
            {
                try
                {
                    XmlNode postgreNode = _configFile.SelectSingleNode("/pokerHands/preferences/postgresql/address");
                    postgreNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Follows the same rules as the address: text in and text out, empty when the file did not
        /// load, and the corrupted-file message when the port element is absent.
        /// </summary>
        public string PostgreSQLPort
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // The port is returned as stored text. A caller that needs a number must
                        // parse it and handle a failure itself.
                        XmlNode postgreNode = _configFile.SelectSingleNode("/pokerHands/preferences/postgresql/port");
                        return postgreNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    // Any string is accepted, including one that is not a number, because the
                    // value is never parsed before it is stored.
                    XmlNode postgreNode = _configFile.SelectSingleNode("/pokerHands/preferences/postgresql/port");
                    postgreNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// User name for the database connection, kept as the text of the user element. It has the
        /// same fallback and failure rules as the address and port.
        /// </summary>
        public string PostgreSQLUser
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode postgreNode = _configFile.SelectSingleNode("/pokerHands/preferences/postgresql/user");
                        return postgreNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode postgreNode = _configFile.SelectSingleNode("/pokerHands/preferences/postgresql/user");
                    postgreNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Returned and stored as the element text, exactly as held in the file.
        /// </summary>
        public string PostgreSQLPwd
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode postgreNode = _configFile.SelectSingleNode("/pokerHands/preferences/postgresql/pwd");
                        return postgreNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode postgreNode = _configFile.SelectSingleNode("/pokerHands/preferences/postgresql/pwd");
                    // The given string becomes the element text. XmlDocument escapes markup
                    // characters when saving, so such characters read back unchanged.
                    postgreNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        // Poker Hands Databases Start
        public PokerHandsDBInfo ActivePokerHandsDB
        {
            // The database currently in use, or null when the file did not load, an attribute is
            // missing, or either type or path is empty after trimming. The result is always marked
            // active.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // A new object is built on each read. Active is set to true whatever the
                        // databases list says about the same entry.
                        PokerHandsDBInfo info = new PokerHandsDBInfo();
                        // The active choice lives in its own element, apart from the list read by
                        // PokerHandsDBInfos. The two are read and written independently.
                        XmlNode dbNode = _configFile.SelectSingleNode("/pokerHands/preferences/activeDatabase");
                        info.Active = true;
                        // Trimmed before the empty check below, so a value made only of spaces
                        // counts as empty and gives null.
                        info.Type = dbNode.Attributes["type"].Value.Trim();
                        info.Path = dbNode.Attributes["path"].Value.Trim();
                        // An empty type or path is how the setter records that no database is
                        // active, so both are treated as no database.
                        if ((string.IsNullOrEmpty(info.Type)) || (string.IsNullOrEmpty(info.Path)))
                            return null;

                        return info;
                    }
                    catch { return null; }
                }
                // Reached only when the file did not load. A loaded file with a bad entry returns
                // null from the catch instead, so both cases look the same to callers.
                return null;
            }
            // There is no load-flag check here. With no file loaded, the lookup yields null and
            // the first attribute write throws the corrupted-file message.
            set
            {
                try
                {
                    XmlNode dbActiveNode = _configFile.SelectSingleNode("/pokerHands/preferences/activeDatabase");
                    // A null value clears the active database by writing empty attributes rather
                    // than removing them, so the attributes still exist for a later set.
                    if (value == null)
                    {
                        dbActiveNode.Attributes["type"].Value = "";
                        dbActiveNode.Attributes["path"].Value = "";
                    }
                    else
                    {
                        // Type and path are stored untrimmed, while the getter trims them. For
                        // example, " x " is written with its spaces but read back as "x".
                        dbActiveNode.Attributes["type"].Value = value.Type;
                        dbActiveNode.Attributes["path"].Value = value.Path;
                    }
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// All known databases, in file order; an empty databases element gives an empty list.
        /// Unlike the active database, a bad entry here throws the corrupted-file message instead
        /// of being skipped.
        /// </summary>
        public List<PokerHandsDBInfo> PokerHandsDBInfos
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // Selects every database element under the databases element. With none
                        // present the node list is empty, the loop does nothing and an empty list
                        // is returned.
                        XmlNodeList dbsNodeList = _configFile.SelectNodes("/pokerHands/preferences/databases/database");
                        List<PokerHandsDBInfo> dbInfos = new List<PokerHandsDBInfo>();
                        PokerHandsDBInfo pokerHandsDBInfo;
                        foreach (XmlNode node in dbsNodeList)
                        {
                            pokerHandsDBInfo = new PokerHandsDBInfo();
                            // Requires "True" or "False" text; anything else makes the whole list
                            // fail.
                            pokerHandsDBInfo.Active = bool.Parse(node.Attributes["active"].Value);
                            // Type and path are kept exactly as stored, without the trimming the
                            // active-database getter applies.
                            pokerHandsDBInfo.Type = node.Attributes["type"].Value;
                            pokerHandsDBInfo.Path = node.Attributes["path"].Value;
                            dbInfos.Add(pokerHandsDBInfo);
                        }
                        return dbInfos;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                // Null here, not an empty list, marks an unloaded file. Callers that loop over the
                // result must check for it first.
                return null;
            }
            // This setter checks the load flag, so with no file loaded the new list is dropped
            // silently rather than raising the corrupted-file message.
            set
            {
                if (_loadSucess)
                {
                    try
                    {
                        // A missing databases element makes RemoveAll throw at once, before
                        // anything in the document has changed.
                        XmlNode dbsNode = _configFile.SelectSingleNode("/pokerHands/preferences/databases");
                        // Clears the existing list before writing the new one. RemoveAll also
                        // drops any attributes on the databases element itself. If the loop fails
                        // part way, the list is left partly rebuilt in memory.
                        dbsNode.RemoveAll();
                        XmlElement db;
                        XmlAttribute pathAttribute;
                        XmlAttribute activeAttribute;
                        XmlAttribute defaultAttribute;
                        XmlAttribute typeAttribute;
                        // A null value throws once the existing entries have already been removed.
                        foreach (PokerHandsDBInfo pokerHandsDBInfo in value)
                        {
                            // One new database element is built per list item and appended in list
                            // order, so the getter returns the entries in the same order.
                            db = _configFile.CreateElement("database");
                            pathAttribute = _configFile.CreateAttribute("path");
                            pathAttribute.InnerText = pokerHandsDBInfo.Path;
                            db.Attributes.Append(pathAttribute);
                            activeAttribute = _configFile.CreateAttribute("active");
                            // Written as "True" or "False", which the getter parses back with
                            // bool.Parse.
                            activeAttribute.InnerText = pokerHandsDBInfo.Active.ToString();
                            db.Attributes.Append(activeAttribute);
                            // The default attribute is written empty for every entry; nothing in
                            // this class reads it.
                            defaultAttribute = _configFile.CreateAttribute("default");
                            db.Attributes.Append(defaultAttribute);
                            typeAttribute = _configFile.CreateAttribute("type");
                            typeAttribute.InnerText = pokerHandsDBInfo.Type;
                            db.Attributes.Append(typeAttribute);
                            dbsNode.AppendChild(db);
                        }
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
            }
        }
        // Poker Hands Databases End

        // Full Tilt Start
        public bool FullTiltSelected
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // Site selection flags read as false when the node is missing or
                        // unparsable, so a damaged entry just leaves the site unselected instead
                        // of stopping the program.
                        XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/selected");
                        return bool.Parse(fulltiltNode.InnerText);
                    }
                    catch { return false; }
                }
                return false;
            }
            // Stores "True" or "False". With no file loaded, the lookup finds nothing and the
            // corrupted-file message is thrown, unlike the getter, which quietly gives false.
            set
            {
                try
                {
                    XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/selected");
                    fulltiltNode.InnerText = value.ToString();
                }
                catch {  throw new Exception(_xmlCorrupted); }
            }
        }

        // On-Game Start

        public bool OnGameSelected
        {
            // Reads the selected element of the section that the 1 to 2 upgrade adds. If that
            // upgrade did not run, the node is missing and the getter gives false.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode onGameNode = _configFile.SelectSingleNode("/pokerHands/onGame/selected");
                        return bool.Parse(onGameNode.InnerText);
                    }
                    catch { return false; }
                }
                return false;
            }
            // Throws the corrupted-file message when the section is absent, for example in a
            // version 1 file whose upgrade failed.
            set
            {
                try
                {
                    XmlNode onGameNode = _configFile.SelectSingleNode("/pokerHands/onGame/selected");
                    onGameNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // On-Game End

        // PokerStars Start
        public bool PokerStarsSelected
        {
            // A missing node, unparsable text and an unloaded file all give false. A result of
            // false therefore cannot tell a deselected site from a damaged entry.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/selected");
                        return bool.Parse(pokerstarsNode.InnerText);
                    }
                    catch { return false; }
                }
                return false;
            }
            set
            {
                try
                {
                    XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/selected");
                    pokerstarsNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // PokerStars End

        // Everest Start
        public bool EverestSelected
        {
            // Read under the same rules as the other site flags. For example, the text "yes" fails
            // bool.Parse and reads as false.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/selected");
                        return bool.Parse(everestNode.InnerText);
                    }
                    catch { return false; }
                }
                return false;
            }
            set
            {
                try
                {
                    XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/selected");
                    everestNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Everest End
        public bool fullTiltImportPlayMoney
        {
            // Unlike the selected flags, a missing or unparsable value here throws the
            // corrupted-file message. Only an unloaded file gives false.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/importPlayMoney");
                        return bool.Parse(fulltiltNode.InnerText);
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return false;
            }
            set
            {
                try
                {
                    XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/importPlayMoney");
                    fulltiltNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Defaults to true both when the file did not load and when the node is missing or
        /// invalid, matching the value the 2 to 3 upgrade writes.
        /// </summary>
        public bool MinimizeToTray
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode minimizeToTrayNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/minimizeToTray");
                        return bool.Parse(minimizeToTrayNode.InnerText);
                    }
                    catch { return true; }
                }
                return true;
            }
            // The element exists only after the 2 to 3 upgrade. On a file still at version 2, this
            // setter throws the corrupted-file message.
            set
            {
                try
                {
                    XmlNode minimizeToTrayNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/minimizeToTray");
                    minimizeToTrayNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Strict like the other play-money flags: text such as "1" is not a boolean to bool.Parse
        /// and throws the corrupted-file message.
        /// </summary>
        public bool pokerStarsImportPlayMoney
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/importPlayMoney");
                        return bool.Parse(pokerstarsNode.InnerText);
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return false;
            }
            set
            {
                try
                {
                    XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/importPlayMoney");
                    pokerstarsNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        // On-Game Start
        public string onGameScreenName
        {
            // Reads the screen name element's text; its id attribute is kept separately by
            // onGameScreenNameID on the same element.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // Right after the 1 to 2 upgrade this element has no text, so the getter
                        // returns an empty string until a name is stored.
                        XmlNode onGameNode = _configFile.SelectSingleNode("/pokerHands/onGame/screenName");
                        return onGameNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode onGameNode = _configFile.SelectSingleNode("/pokerHands/onGame/screenName");
                    // Setting InnerText replaces the element's child text but keeps its id
                    // attribute, so the name and id can be set independently.
                    onGameNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// The upgrade writes "false" here, so a freshly upgraded file reads false. Any other text
        /// that bool.Parse rejects throws the corrupted-file message.
        /// </summary>
        public bool onGameImportPlayMoney
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode onGameNode = _configFile.SelectSingleNode("/pokerHands/onGame/importPlayMoney");
                        return bool.Parse(onGameNode.InnerText);
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return false;
            }
            set
            {
                try
                {
                    XmlNode onGameNode = _configFile.SelectSingleNode("/pokerHands/onGame/importPlayMoney");
                    onGameNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // On-Game End

        public int fullTiltImportTimer
        {
            // The import timer is a whole number read from element text; a missing or non-numeric
            // value throws the corrupted-file message rather than falling back to 0.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/importTimer");
                        // int.Parse uses the current culture and allows surrounding whitespace, so
                        // " 30 " reads as 30 while "30s" throws.
                        return int.Parse(fulltiltNode.InnerText);
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                // An unloaded file gives 0 rather than an exception, so callers cannot tell it
                // from a stored 0.
                return 0;
            }
            set
            {
                try
                {
                    XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/importTimer");
                    // Written with ToString and read back with int.Parse under the same culture,
                    // so any int, negatives included, round-trips unchanged.
                    fulltiltNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Same parse and fallback rules as the other import timers, read from this site's
        /// importTimer element.
        /// </summary>
        public int pokerStarsImportTimer
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/importTimer");
                        return int.Parse(pokerstarsNode.InnerText);
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return 0;
            }
            set
            {
                try
                {
                    XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/importTimer");
                    pokerstarsNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// A stored "0" and an unloaded file both read as 0, while a missing importTimer element in
        /// a loaded file throws the corrupted-file message.
        /// </summary>
        public int EverestImportTimer
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/importTimer");
                        return int.Parse(everestNode.InnerText);
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return 0;
            }
            set
            {
                try
                {
                    XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/importTimer");
                    everestNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Returns the stored deck setting text unchanged; nothing here checks it against a list of
        /// known values.
        /// </summary>
        public string Deck
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // The deck setting sits among the general preferences, next to the window
                        // and minimize settings.
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/deck");
                        return playerNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/deck");
                    // Any string is stored as given. An empty one reads back as empty, the same as
                    // an unloaded file.
                    playerNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Swallows any error and returns an empty string, so a missing attribute reads the same as
        /// no browsed player.
        /// </summary>
        public string BrowsedPlayerPlatform
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/browsedPlayer");
                        // A missing element or attribute raises an exception that the empty catch
                        // below turns into the empty-string result.
                        return playerNode.Attributes["platform"].Value;
                    }
                    catch { }
                }
                return "";
            }
            // Unlike the getter, a missing attribute here raises the corrupted-file message. The
            // attribute must already exist, because this code only sets it and never creates it.
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/browsedPlayer");
                    playerNode.Attributes["platform"].Value = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// The browsed player name is the element text, while the platform and id are attributes on
        /// the same element.
        /// </summary>
        public string BrowsedPlayer
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/browsedPlayer");
                        // Returns only the element's text. The platform and id attributes are not
                        // part of InnerText.
                        return playerNode.InnerText;
                    }
                    catch { }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/browsedPlayer");
                    // Setting InnerText replaces the element's content but not its attributes, so
                    // the stored platform and id survive a name change.
                    playerNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Reads 0 when the id attribute is missing or not a number, so 0 also means no player has
        /// been chosen.
        /// </summary>
        public int BrowsedPlayerID
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/browsedPlayer");
                        // int.Parse runs on the id attribute, so an empty attribute fails and
                        // gives 0.
                        return int.Parse(playerNode.Attributes["id"].Value);
                    }
                    catch { return 0; }
                }
                return 0;
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/browsedPlayer");
                    // Stored as decimal text, so setting 0 writes "0", which reads back as 0, the
                    // same as no player chosen.
                    playerNode.Attributes["id"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        // PokerStar Start
        public int PokerStarsScreenNameID
        {
            // Screen name ids are attributes on the screenName element and read 0 when absent or
            // invalid; the name itself is the element text.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/screenName");
                        return int.Parse(playerNode.Attributes["id"].Value);
                    }
                    catch { return 0; }
                }
                return 0;
            }
            // The id attribute must already be on the screenName element. A file without it throws
            // the corrupted-file message.
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/screenName");
                    playerNode.Attributes["id"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // PokerStar End

        // Everest Start
        public int EverestScreenNameID
        {
            // Shares the screenName element with the name property further down, which reads the
            // element's text.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/screenName");
                        return int.Parse(playerNode.Attributes["id"].Value);
                    }
                    catch { return 0; }
                }
                return 0;
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/screenName");
                    playerNode.Attributes["id"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Everest End

        public string PokerStarsScreenName
        {
            // Reads the name text of the screenName element, whose id attribute the matching ID
            // property handles. A missing element throws here rather than returning empty.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/screenName");
                        return playerNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/screenName");
                    playerNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        // On-Game Start
        public int onGameScreenNameID
        {
            // Once an id has been written, it survives later name changes, since the name setter
            // touches only the element text.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/onGame/screenName");
                        return int.Parse(playerNode.Attributes["id"].Value);
                    }
                    catch { return 0; }
                }
                return 0;
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/onGame/screenName");
                    playerNode.Attributes["id"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // On-Game End

        // Full Tilt Start
        public int FullTiltScreenNameID
        {
            // Falls back to 0 on any failure, including an unloaded file, so a real id of 0 cannot
            // be told apart from a missing one.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/screenName");
                        return int.Parse(playerNode.Attributes["id"].Value);
                    }
                    catch { return 0; }
                }
                return 0;
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/screenName");
                    playerNode.Attributes["id"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Reads the name text of the screenName element whose id the property above handles. A
        /// missing element throws the corrupted-file message.
        /// </summary>
        public string fullTiltScreenName
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/screenName");
                        return playerNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/screenName");
                    playerNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// The browsing name is a separate element from the screen name, and each has its own id
        /// attribute.
        /// </summary>
        public int pokerStarsBrowsingNameID
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/browsingName");
                        return int.Parse(playerNode.Attributes["id"].Value);
                    }
                    catch { return 0; }
                }
                return 0;
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/browsingName");
                    playerNode.Attributes["id"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Returns the folder for processed files. If the stored path is not an existing folder, it
        /// is also tried relative to the program folder and that path is used when it exists;
        /// otherwise the stored text is returned unchanged, even if no such folder exists.
        /// </summary>
        public string fullTiltProcessedFiles
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/processedFiles");

                        // Directory.Exists returns false rather than throwing for an empty or
                        // malformed path, so such text also reaches the relative check. An empty
                        // stored path therefore resolves to the program folder itself.
                        if (!Directory.Exists(fulltiltNode.InnerText))
                        {
                            // Plain concatenation rather than Path.Combine, so the stored relative
                            // path must begin with a backslash; for example a program folder
                            // C:\App with "\Processed" gives C:\App\Processed.
                            string processedFiles = Application.StartupPath.TrimEnd('\\') + fulltiltNode.InnerText;
                            // For a stored absolute path that does not exist, the joined path does
                            // not exist either, so the original text is returned.
                            if (Directory.Exists(processedFiles))
                                return processedFiles;
                        }
                        return fulltiltNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/processedFiles");
                    // The value is stored as given, so a relative path written here is resolved
                    // again on each read.
                    fulltiltNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Resolved the same way as the other processed-files paths. For example, a stored "\Done"
        /// that does not exist as given becomes the program folder followed by \Done, provided that
        /// folder exists.
        /// </summary>
        public string EverestProcessedFiles
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/processedFiles");

                        if (!Directory.Exists(everestNode.InnerText))
                        {
                            // TrimEnd removes any trailing backslash from the program folder, so a
                            // stored path that starts with one joins with exactly one separator.
                            string processedFiles = Application.StartupPath.TrimEnd('\\') + everestNode.InnerText;
                            if (Directory.Exists(processedFiles))
                                return processedFiles;
                        }
                        return everestNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/processedFiles");
                    everestNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// The path is checked against the disk on every read, so the result can change between
        /// calls as folders are created or removed.
        /// </summary>
        public string pokerStarsProcessedFiles
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/processedFiles");

                        if (!Directory.Exists(pokerstarsNode.InnerText))
                        {
                            string processedFiles = Application.StartupPath.TrimEnd('\\') + pokerstarsNode.InnerText;
                            if (Directory.Exists(processedFiles))
                                return processedFiles;
                        }
                        return pokerstarsNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/processedFiles");
                    pokerstarsNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Maps the action attribute of the processed files element: "copy" and "move" give their
        /// actions, and any other text, including empty, means none. The comparison is
        /// case-sensitive.
        /// </summary>
        public ProcessedFilesAction fullTiltProcessedFilesAction
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/processedFiles");
                        // The attribute is looked up twice. A missing attribute throws on the
                        // first lookup and ends in the corrupted-file message.
                        if (fulltiltNode.Attributes["action"].Value == "copy") return ProcessedFilesAction.Copy;
                        if (fulltiltNode.Attributes["action"].Value == "move") return ProcessedFilesAction.Move;
                        // Reached for any text other than the two exact words, for example "Copy"
                        // with a capital letter.
                        return ProcessedFilesAction.None;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return ProcessedFilesAction.None;
            }
            set
            {
                try
                {
                    XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/processedFiles");
                    // None and any other value are written as an empty string, which the getter
                    // reads back as none.
                    if (value == ProcessedFilesAction.Copy) fulltiltNode.Attributes["action"].Value = "copy";
                    else if (value == ProcessedFilesAction.Move) fulltiltNode.Attributes["action"].Value = "move";
                    else fulltiltNode.Attributes["action"].Value = "";
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Shares the processedFiles element with the processed-files path property: the path is
        /// the element text and the action is its action attribute.
        /// </summary>
        public ProcessedFilesAction EverestProcessedFilesAction
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/processedFiles");
                        if (everestNode.Attributes["action"].Value == "copy") return ProcessedFilesAction.Copy;
                        if (everestNode.Attributes["action"].Value == "move") return ProcessedFilesAction.Move;
                        return ProcessedFilesAction.None;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return ProcessedFilesAction.None;
            }
            set
            {
                try
                {
                    XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/processedFiles");
                    // The action attribute must already exist. This code sets its value but never
                    // creates it.
                    if (value == ProcessedFilesAction.Copy) everestNode.Attributes["action"].Value = "copy";
                    else if (value == ProcessedFilesAction.Move) everestNode.Attributes["action"].Value = "move";
                    else everestNode.Attributes["action"].Value = "";
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Maps the same way as the other action properties. None is also the result when the file
        /// did not load.
        /// </summary>
        public ProcessedFilesAction pokerStarsProcessedFilesAction
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/processedFiles");
                        if (pokerstarsNode.Attributes["action"].Value == "copy") return ProcessedFilesAction.Copy;
                        if (pokerstarsNode.Attributes["action"].Value == "move") return ProcessedFilesAction.Move;
                        return ProcessedFilesAction.None;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return ProcessedFilesAction.None;
            }
            set
            {
                try
                {
                    XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/processedFiles");
                    if (value == ProcessedFilesAction.Copy) pokerstarsNode.Attributes["action"].Value = "copy";
                    else if (value == ProcessedFilesAction.Move) pokerstarsNode.Attributes["action"].Value = "move";
                    else pokerstarsNode.Attributes["action"].Value = "";
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }


        /// <summary>
        /// The browsing name is the element text; its id is an attribute of the same element.
        /// </summary>
        public string pokerStarsBrowsingName
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/browsingName");
                        return playerNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/browsingName");
                    // Replaces the element text while keeping its id attribute.
                    playerNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// A missing browsingName element throws the corrupted-file message here, while the ID
        /// property on the same element gives 0 instead.
        /// </summary>
        public string EverestBrowsingName
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/browsingName");
                        return playerNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/browsingName");
                    playerNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        public int EverestBrowsingNameID
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/browsingName");
                        return int.Parse(playerNode.Attributes["id"].Value);
                    }
                    catch { return 0; }
                }
                return 0;
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/browsingName");
                    playerNode.Attributes["id"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        public int FullTiltBrowsingNameID
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/browsingName");
                        return int.Parse(playerNode.Attributes["id"].Value);
                    }
                    catch { return 0; }
                }
                return 0;
            }
            set
            {
                try
                {
                    XmlNode playerNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/browsingName");
                    playerNode.Attributes["id"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }



        // Tournaments Start
        public string TTournamentsHandsColSelection
        {
            // Column selections are stored as one comma-separated string of column captions; these
            // properties return and store the string unchanged without splitting it.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // The path has two tournaments levels: the section element under
                        // preferences, then its own tournaments child that holds the column lists.
                        XmlNode tournamentsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/tournaments/tournaments/colHands");
                        return tournamentsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode tournamentsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/tournaments/tournaments/colHands");
                    tournamentsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Sibling of the hands column list, under the same nested tournaments element.
        /// </summary>
        public string TTournamentsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode tournamentsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/tournaments/tournaments/colTournaments");
                        return tournamentsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode tournamentsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/tournaments/tournaments/colTournaments");
                    tournamentsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Tournaments End

        // Badugi Start
        public string BadugiHandsColSelection
        {
            // Column list for this game's cash-game hands table. An empty element gives an empty
            // string, which is also the result for an unloaded file.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode hcdrColNode = _configFile.SelectSingleNode("/pokerHands/preferences/badugi/cashGames/hands/colHands");
                        return hcdrColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode hcdrColNode = _configFile.SelectSingleNode("/pokerHands/preferences/badugi/cashGames/hands/colHands");
                    hcdrColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Badugi End

        // Triple Draw Start
        public string TDHandsColSelection
        {
            // Same layout as the other draw games: hands/colHands under the game's cashGames
            // element.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode hcdrColNode = _configFile.SelectSingleNode("/pokerHands/preferences/deucetoseventripledraw/cashGames/hands/colHands");
                        return hcdrColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode hcdrColNode = _configFile.SelectSingleNode("/pokerHands/preferences/deucetoseventripledraw/cashGames/hands/colHands");
                    hcdrColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Triple Draw End
        
        // Five Card Draw Start
        public string FCDHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode hcdrColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/hands/colHands");
                        return hcdrColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode hcdrColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/hands/colHands");
                    hcdrColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// The sessions section keeps its own hands list, separate from the main hands list above.
        /// </summary>
        public string FCDSessionsHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/sessions/colHands");
                        return cashGamesSessionsHandsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/sessions/colHands");
                    cashGamesSessionsHandsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }


        public string BadugiSessionsHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/badugi/cashGames/sessions/colHands");
                        return cashGamesSessionsHandsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/badugi/cashGames/sessions/colHands");
                    cashGamesSessionsHandsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public string TDSessionsHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/deucetoseventripledraw/cashGames/sessions/colHands");
                        return cashGamesSessionsHandsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/deucetoseventripledraw/cashGames/sessions/colHands");
                    cashGamesSessionsHandsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Sessions table columns, stored under the same sessions element as the sessions hands
        /// list.
        /// </summary>
        public string FCDSessionsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/sessions/colSessions");
                        return cashGamesSessionsHandsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/sessions/colSessions");
                    cashGamesSessionsHandsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Reads the element that the 2 to 3 upgrade creates. On a file still at version 2 the node
        /// is missing and this throws.
        /// </summary>
        public string FCDStartingHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/startingHands/colStartingHands");
                        return cashGamesPositionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/startingHands/colStartingHands");
                    cashGamesPositionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Also created by the 2 to 3 upgrade. Its text is independent of the starting-hands
        /// section's list even though the element name is the same.
        /// </summary>
        public string FCDPositionsStartingHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/positions/colStartingHands");
                        return cashGamesPositionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/positions/colStartingHands");
                    cashGamesPositionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Positions table columns added by the 2 to 3 upgrade, which starts the list with the
        /// position caption.
        /// </summary>
        public string FCDPositionsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/positions/colPositions");
                        return cashGamesPositionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/positions/colPositions");
                    cashGamesPositionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Only the exact text "startingHands" gives starting hands; any other value, including an
        /// empty string, gives final hands. A missing groupBy attribute throws.
        /// </summary>
        public GroupBy FCDStartingHandsGroupBy
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesStartingHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/startingHands/colStartingHands");
                        // For example, "finalHands" gives final hands, and so does "StartingHands"
                        // with a capital S, because the comparison is exact.
                        return cashGamesStartingHandsColNode.Attributes["groupBy"].Value == "startingHands" ? GroupBy.StartingHands : GroupBy.FinalHands;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                // An unloaded file reads as StartingHands, the same value the upgrade writes.
                return GroupBy.StartingHands;
            }
            set
            {
                try
                {
                    XmlNode cashGamesStartingHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/startingHands/colStartingHands");
                    // Only two values are ever written, and the getter turns both back into the
                    // same setting.
                    cashGamesStartingHandsColNode.Attributes["groupBy"].Value = (value == GroupBy.StartingHands) ? "startingHands" : "finalHands";
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Same mapping as the starting-hands group-by, but read from the positions section's
        /// colStartingHands element.
        /// </summary>
        public GroupBy FCDPositionsStartingHandsGroupBy
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/positions/colStartingHands");
                        return cashGamesPositionsColNode.Attributes["groupBy"].Value == "startingHands" ? GroupBy.StartingHands : GroupBy.FinalHands;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return GroupBy.StartingHands;
            }
            set
            {
                try
                {
                    XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/positions/colStartingHands");
                    cashGamesPositionsColNode.Attributes["groupBy"].Value = (value == GroupBy.StartingHands) ? "startingHands" : "finalHands";
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Hands column list in the starting-hands section, as written by the 2 to 3 upgrade.
        /// </summary>
        public string FCDStartingHandsHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesStartingHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/startingHands/colHands");
                        return cashGamesStartingHandsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesStartingHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/startingHands/colHands");
                    cashGamesStartingHandsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Hands column list in the positions section. The upgrade gives it the same captions as
        /// the starting-hands section's list.
        /// </summary>
        public string FCDPositionsHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/positions/colHands");
                        return cashGamesPositionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/positions/colHands");
                    cashGamesPositionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Five Card Draw End

        // Badugi Start
        public string BadugiSessionsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/badugi/cashGames/sessions/colSessions");
                        return cashGamesSessionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/badugi/cashGames/sessions/colSessions");
                    cashGamesSessionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public string TDSessionsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/deucetoseventripledraw/cashGames/sessions/colSessions");
                        return cashGamesSessionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/deucetoseventripledraw/cashGames/sessions/colSessions");
                    cashGamesSessionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Summary column lists sit in a summary element of their own, with a colSummary child for
        /// each game.
        /// </summary>
        public string BadugiSummaryColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/badugi/cashGames/summary/colSummary");
                        return cashGamesSessionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/badugi/cashGames/summary/colSummary");
                    cashGamesSessionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Badugi End

        // Triple Draw Start
        public string TDSummaryColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/deucetoseventripledraw/cashGames/summary/colSummary");
                        return cashGamesSessionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/deucetoseventripledraw/cashGames/summary/colSummary");
                    cashGamesSessionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Triple Draw End

        // Five Card Draw Start
        public string FCDSummaryColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/summary/colSummary");
                        return cashGamesSessionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/summary/colSummary");
                    cashGamesSessionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Five Card Draw End

        // Cash Games Start
        public string CashGamesPositionsColSelection
        {
            // This cash games section sits directly under preferences, not under a game element
            // like the draw-game sections.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/positions/colPositions");
                        return cashGamesPositionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/positions/colPositions");
                    cashGamesPositionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Starting-hands columns shown within the positions view of the cash games section under
        /// preferences.
        /// </summary>
        public string CashGamesPositionsStartingHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/positions/colStartingHands");
                        return cashGamesPositionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/positions/colStartingHands");
                    cashGamesPositionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Only 100, 1000 or 10000 hands are allowed. A stored value that is not a number, or not
        /// in that list, reads as 100, for example "500" gives 100.
        /// </summary>
        public int BadugiHandsLimit
        {
            get
            {
                // The allowed values. The first entry also serves as the fallback on every failure
                // path below.
                int[] possibleValues = { 100, 1000, 10000 };
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode limitNode = _configFile.SelectSingleNode("/pokerHands/preferences/badugi/cashGames/hands/limit");
                        // The starting value is overwritten by TryParse whichever way it goes, so
                        // only the checks below decide the result.
                        int limit = 100;
                        if (int.TryParse(limitNode.InnerText, out limit))
                        {
                            // Array.IndexOf gives -1 for a value not in the list. For example,
                            // "1000" keeps 1000, while "1,000" fails to parse and gives 100.
                            return (Array.IndexOf(possibleValues, limit) >= 0) ? limit : possibleValues[0];
                        }
                        else
                            return possibleValues[0];
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return possibleValues[0];
            }
            set
            {
                try
                {
                    int[] possibleValues = { 100, 1000, 10000 };
                    XmlNode limitNode = _configFile.SelectSingleNode("/pokerHands/preferences/badugi/cashGames/hands/limit");
                    // A value outside the allowed list is stored as 100 rather than rejected, so
                    // the getter always reads back a value from the list.
                    if (Array.IndexOf(possibleValues, value) >= 0)
                        limitNode.InnerText = value.ToString();
                    else
                        limitNode.InnerText = possibleValues[0].ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        // Triple Draw Start
        public int TDHandsLimit
        {
            // Same allowed list and fallback as the other hand limits. A missing limit element
            // throws the corrupted-file message instead of falling back.
            get
            {
                int[] possibleValues = { 100, 1000, 10000 };
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode limitNode = _configFile.SelectSingleNode("/pokerHands/preferences/deucetoseventripledraw/cashGames/hands/limit");
                        int limit = 100;
                        if (int.TryParse(limitNode.InnerText, out limit))
                        {
                            return (Array.IndexOf(possibleValues, limit) >= 0) ? limit : possibleValues[0];
                        }
                        else
                            return possibleValues[0];
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return possibleValues[0];
            }
            set
            {
                try
                {
                    int[] possibleValues = { 100, 1000, 10000 };
                    XmlNode limitNode = _configFile.SelectSingleNode("/pokerHands/preferences/deucetoseventripledraw/cashGames/hands/limit");
                    if (Array.IndexOf(possibleValues, value) >= 0)
                        limitNode.InnerText = value.ToString();
                    else
                        limitNode.InnerText = possibleValues[0].ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Triple Draw End
        
        // Five Card Draw Start
        public int FCDHandsLimit
        {
            get
            {
                int[] possibleValues = { 100, 1000, 10000 };
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode limitNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/hands/limit");
                        int limit = 100;
                        if (int.TryParse(limitNode.InnerText, out limit))
                        {
                            // For example, "10000" is returned as it is, while "5000" parses but
                            // is not allowed and becomes 100.
                            return (Array.IndexOf(possibleValues, limit) >= 0) ? limit : possibleValues[0];
                        }
                        else
                            return possibleValues[0];
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return possibleValues[0];
            }
            set
            {
                try
                {
                    int[] possibleValues = { 100, 1000, 10000 };
                    XmlNode limitNode = _configFile.SelectSingleNode("/pokerHands/preferences/fivecarddraw/cashGames/hands/limit");
                    if (Array.IndexOf(possibleValues, value) >= 0)
                        limitNode.InnerText = value.ToString();
                    else
                        limitNode.InnerText = possibleValues[0].ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Limit for the cash games hands table under preferences. With an unloaded file the getter
        /// gives 100 and the setter throws the corrupted-file message.
        /// </summary>
        public int CashGamesHandsLimit
        {
            get
            {
                int[] possibleValues = { 100, 1000, 10000 };
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode limitNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/hands/limit");
                        int limit = 100;
                        if (int.TryParse(limitNode.InnerText, out limit))
                        {
                            return (Array.IndexOf(possibleValues, limit) >= 0) ? limit : possibleValues[0];
                        }
                        else
                            return possibleValues[0];
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return possibleValues[0];
            }
            set
            {
                try
                {
                    int[] possibleValues = { 100, 1000, 10000 };
                    XmlNode limitNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/hands/limit");
                    if (Array.IndexOf(possibleValues, value) >= 0)
                        limitNode.InnerText = value.ToString();
                    else
                        limitNode.InnerText = possibleValues[0].ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        

        public string CashGamesHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/hands/colHands");
                        return cashGamesHandsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/hands/colHands");
                    cashGamesHandsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public string CashGamesPositionsHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/positions/colHands");
                        return cashGamesPositionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesPositionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/positions/colHands");
                    cashGamesPositionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public string CashGamesSummaryColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/summary/colSummary");
                        return cashGamesSessionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/summary/colSummary");
                    cashGamesSessionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public string CashGamesSessionsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/sessions/colSessions");
                        return cashGamesSessionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/sessions/colSessions");
                    cashGamesSessionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public string CashGamesStartingHandsHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/startingHands/colHands");
                        return cashGamesSessionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/startingHands/colHands");
                    cashGamesSessionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public string CashGamesStartingHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/startingHands/colStartingHands");
                        return cashGamesSessionsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/startingHands/colStartingHands");
                    cashGamesSessionsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }



        /// <summary>
        /// The tournament sections follow the same starting-hands and summary layout as cash games,
        /// directly under the tournaments element.
        /// </summary>
        public string TStartingHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode tournamentsStartingHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/tournaments/startingHands/colStartingHands");
                        return tournamentsStartingHandsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode tournamentsStartingHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/tournaments/startingHands/colStartingHands");
                    tournamentsStartingHandsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public string TSummaryColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode tournamentsStartingHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/tournaments/summary/colSummary");
                        return tournamentsStartingHandsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode tournamentsStartingHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/tournaments/summary/colSummary");
                    tournamentsStartingHandsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public string TStartingHandsHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode tournamentsStartingHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/tournaments/startingHands/colHands");
                        return tournamentsStartingHandsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode tournamentsStartingHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/tournaments/startingHands/colHands");
                    tournamentsStartingHandsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        public string CashGamesSessionsHandsColSelection
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode cashGamesSessionsHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/sessions/colHands");
                        return cashGamesSessionsHandsColNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode cashGamesSessionsHandsColNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/sessions/colHands");
                    cashGamesSessionsHandsColNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// The graph filter is kept as a BinaryFormatter serialized HandFilter encoded in Base64
        /// inside the element text. Any failure, including a missing load, empty text or data
        /// written by an incompatible HandFilter type, gives a new default filter. The getter does
        /// not check the load flag.
        /// </summary>
        public HandFilter cashGamesGraphFilter
        {
            get
            {
                try
                {
                    XmlNode cashGamesGraphFilterNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/graph/handFilter");
                    // An empty element gives an empty byte array, and Deserialize then throws,
                    // which falls back to the default filter.
                    byte[] b = Convert.FromBase64String(cashGamesGraphFilterNode.InnerText);
                    // The stream wraps the decoded bytes, and the formatter reads one object graph
                    // from its start.
                    MemoryStream ms = new MemoryStream(b);
                    BinaryFormatter bf = new BinaryFormatter();
                    // The cast throws if the stored object is of another type, which also gives
                    // the default filter.
                    return (HandFilter)bf.Deserialize(ms);
                }
                catch { return new HandFilter(); }
            }
            // There is no load check. The node is looked up first but used only after serializing,
            // so a missing node is found when its text is set and raises the corrupted-file
            // message.
            set
            {
                try
                {
                    XmlNode cashGamesGraphFilterNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/graph/handFilter");
                    MemoryStream ms = new MemoryStream();
                    BinaryFormatter bf = new BinaryFormatter();
                    // HandFilter must be serializable; a null value or a type that cannot be
                    // serialized ends in the corrupted-file message.
                    bf.Serialize(ms, value);
                    // ToArray copies only the bytes written, not the stream's whole internal
                    // buffer.
                    string serializedFilter = Convert.ToBase64String(ms.ToArray());
                    cashGamesGraphFilterNode.InnerText = serializedFilter;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Same encoding and fallback as the graph filter, stored under the hands section.
        /// </summary>
        public HandFilter cashGamesHandsFilter
        {
            get
            {
                try
                {
                    XmlNode cashGamesHandsFilterNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/hands/handFilter");
                    // Text that is not valid Base64 makes FromBase64String throw, and the getter
                    // returns a new default filter.
                    byte[] b = Convert.FromBase64String(cashGamesHandsFilterNode.InnerText);
                    MemoryStream ms = new MemoryStream(b);
                    BinaryFormatter bf = new BinaryFormatter();
                    return (HandFilter)bf.Deserialize(ms);
                }
                catch { return new HandFilter(); }
            }
            set
            {
                try
                {
                    XmlNode cashGamesHandsFilterNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/hands/handFilter");
                    MemoryStream ms = new MemoryStream();
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(ms, value);
                    string serializedFilter = Convert.ToBase64String(ms.ToArray());
                    cashGamesHandsFilterNode.InnerText = serializedFilter;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Same encoding and fallback as the graph filter, stored under the general section.
        /// </summary>
        public HandFilter cashGamesGeneralFilter
        {
            get
            {
                try
                {
                    // Reads the general section's handFilter element, separate from the graph and
                    // hands filters, so each view keeps its own filter.
                    XmlNode cashGamesGeneralFilterNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/handFilter");
                    byte[] b = Convert.FromBase64String(cashGamesGeneralFilterNode.InnerText);
                    MemoryStream ms = new MemoryStream(b);
                    BinaryFormatter bf = new BinaryFormatter();
                    return (HandFilter)bf.Deserialize(ms);
                }
                catch { return new HandFilter(); }
            }
            set
            {
                try
                {
                    XmlNode cashGamesGeneralFilterNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/handFilter");
                    MemoryStream ms = new MemoryStream();
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(ms, value);
                    string serializedFilter = Convert.ToBase64String(ms.ToArray());
                    cashGamesGeneralFilterNode.InnerText = serializedFilter;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        // Everest Start
        public string EverestHistoryPath
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/historyPath");
                        // Returned as stored with no existence check, unlike the processed-files
                        // paths, which are also tried relative to the program folder.
                        return everestNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/historyPath");
                    everestNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Reads the name text of the screenName element whose id the matching ID property reads.
        /// </summary>
        public string EverestScreenName
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/screenName");
                        return everestNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode everestNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/screenName");
                    everestNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Everest End

        // PokerStars Start
        public string pokerStarsHistoryPath
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/historyPath");
                        return pokerstarsNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode pokerstarsNode = _configFile.SelectSingleNode("/pokerHands/pokerStars/historyPath");
                    pokerstarsNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // PokerStars End

        // On-Game Start
        public List<string> onGameDatabaseFolders
        {
            // Returns the folder entries in file order, or null when the file did not load or the
            // read fails. An empty folders element gives an empty list.
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // Selects every folder child in document order. The 1 to 2 upgrade seeds
                        // this list with a single entry.
                        XmlNodeList folders = _configFile.SelectNodes("/pokerHands/onGame/dbFolders/folder");
                        List<string> returnFolders = new List<string>();
                        foreach (XmlNode folder in folders)
                        {
                            // Adds the InnerText of each folder untrimmed, so an empty folder
                            // element adds an empty string.
                            returnFolders.Add(folder.InnerText);
                        }
                        return returnFolders;
                    }
                    catch
                    {
                        return null;
                    }
                }
                return null;
            }
            set
            {
                try
                {
                    // There is no load check. A missing dbFolders element makes RemoveAll throw
                    // before anything changes.
                    XmlNode foldersNode = _configFile.SelectSingleNode("/pokerHands/onGame/dbFolders");
                    // Clears existing entries before adding the new ones; a null value throws
                    // after the old folders are already gone.
                    foldersNode.RemoveAll();
                    XmlNode folderNode;
                    foreach (string folder in value)
                    {
                        // One folder element per string, in list order, so reading back returns
                        // the same sequence.
                        folderNode = _configFile.CreateElement("folder");
                        folderNode.InnerText = folder;
                        foldersNode.AppendChild(folderNode);
                    }
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // On-Game End

        public string fullTiltHistoryPath
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/historyPath");
                        return fulltiltNode.InnerText;
                    }
                    catch { throw new Exception(_xmlCorrupted); }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode fulltiltNode = _configFile.SelectSingleNode("/pokerHands/fullTiltPoker/historyPath");
                    fulltiltNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Unlike most getters this does not check the load flag, so with no file loaded it throws
        /// the corrupted-file message.
        /// </summary>
        public bool windowMaximized
        {
            get
            {
                try
                {
                    XmlNode sizeNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/maximized");
                    // Strict parse: text such as "yes" throws the corrupted-file message rather
                    // than falling back to a default.
                    return bool.Parse(sizeNode.InnerText);
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
            set
            {
                try
                {
                    XmlNode sizeNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/maximized");
                    sizeNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Width is kept in X and height in Y. A missing or invalid value gives the default size of
        /// 1024 by 520.
        /// </summary>
        public Point windowSize
        {
            get
            {
                try
                {
                    Point windowSize = new Point();
                    XmlNode sizeNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/windowW");
                    // The width is parsed first. If it parses but the height then fails, the whole
                    // default is returned, so a width of "800" with an unreadable height gives
                    // 1024 by 520, not 800 by 520.
                    windowSize.X = int.Parse(sizeNode.InnerText);

                    sizeNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/windowH");
                    windowSize.Y = int.Parse(sizeNode.InnerText);

                    return windowSize;
                }
                catch { return _defaultWindowSize; }
            }
            set
            {
                try
                {
                    // If the height node is missing after the width is written, the width change
                    // stays in the document even though the corrupted-file message is thrown.
                    XmlNode sizeNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/windowW");
                    sizeNode.InnerText = value.X.ToString();

                    sizeNode = _configFile.SelectSingleNode("/pokerHands/preferences/general/windowH");
                    sizeNode.InnerText = value.Y.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Splits the comma-separated selection and trims each entry. Empty text gives an array
        /// holding one empty string, not an empty array, so callers may see a single blank entry;
        /// for example "a, b" gives "a" and "b".
        /// </summary>
        public string[] cashGamePlatformSelection
        {
            get
            {
                try
                {
                    XmlNode cashGamePlatformSelectionNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/platformSelection");
                    // StringSplitOptions.None keeps empty entries, so "a,,b" gives three entries
                    // with an empty middle one.
                    string[] returnVal = cashGamePlatformSelectionNode.InnerText.Split(new string[] { "," }, StringSplitOptions.None);
                    for (int i = 0; i < returnVal.Length; i++)
                    {
                        // Trims only the whitespace around each entry. Case and inner spaces are
                        // left as stored.
                        returnVal[i] = returnVal[i].Trim();
                    }
                    return returnVal;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
            set
            {
                try
                {
                    XmlNode cashGamePlatformSelectionNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/platformSelection");
                    // A null value is stored as an empty string, which reads back as one empty
                    // entry.
                    string newVal = "";
                    if (value != null)
                    {
                        for (int i = 0; i < value.Length; i++)
                        {
                            // Each entry is followed by a comma. For example, { "x", "y" } builds
                            // "x,y," before the trailing comma is removed.
                            newVal += value[i] + ",";
                        }
                        // Removes the trailing comma added by the loop; entries that themselves
                        // end in commas lose those too.
                        newVal = newVal.TrimEnd(',');
                    }
                    cashGamePlatformSelectionNode.InnerText = newVal;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Same encoding as the platform selection, stored in the typeSelection element.
        /// </summary>
        public string[] cashGameTypeSelection
        {
            get
            {
                try
                {
                    XmlNode cashGameTypeSelectionNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/typeSelection");
                    string[] returnVal = cashGameTypeSelectionNode.InnerText.Split(new string[] { "," }, StringSplitOptions.None);
                    for (int i = 0; i < returnVal.Length; i++)
                    {
                        returnVal[i] = returnVal[i].Trim();
                    }
                    return returnVal;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
            set
            {
                try
                {
                    XmlNode cashGameTypeSelectionNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/typeSelection");
                    string newVal = "";
                    if (value != null)
                    {
                        for (int i = 0; i < value.Length; i++)
                        {
                            newVal += value[i] + ",";
                        }
                        // TrimEnd strips every trailing comma, so { "a", "" } is stored as "a" and
                        // reads back as a single entry.
                        newVal = newVal.TrimEnd(',');
                    }
                    cashGameTypeSelectionNode.InnerText = newVal;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        /// <summary>
        /// Stakes selection, encoded like the platform and type selections. An entry that contains
        /// a comma splits into several entries on the next read.
        /// </summary>
        public string[] cashGameStakesSelection
        {
            get
            {
                try
                {
                    XmlNode cashGameStakesSelectionNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/stakesSelection");
                    string[] returnVal = cashGameStakesSelectionNode.InnerText.Split(new string[] { "," }, StringSplitOptions.None);
                    for (int i = 0; i < returnVal.Length; i++)
                    {
                        returnVal[i] = returnVal[i].Trim();
                    }
                    return returnVal;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
            set
            {
                try
                {
                    XmlNode cashGameStakesSelectionNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/stakesSelection");
                    string newVal = "";
                    if (value != null)
                    {
                        for (int i = 0; i < value.Length; i++)
                        {
                            newVal += value[i] + ",";
                        }
                        newVal = newVal.TrimEnd(',');
                    }
                    cashGameStakesSelectionNode.InnerText = newVal;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Reads the "from" date as Windows file time, held in the "from" attribute of the dates
        /// element. Any failure gives the current time.
        /// </summary>
        public DateTime cashGameDatesFrom
        {
            get
            {
                try
                {
                    XmlNode cashGameDatesFromNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/dates");
                    // FromFileTime converts to local time, matching ToFileTime in the setter which
                    // converts from local time.
                    return DateTime.FromFileTime(long.Parse(cashGameDatesFromNode.Attributes["from"].Value));
                }
                catch { return DateTime.Now; }
            }
            // ToFileTime throws for times earlier than the earliest file time, such as
            // DateTime.MinValue, and that failure ends in the corrupted-file message.
            set
            {
                try
                {
                    XmlNode cashGameDatesFromNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/dates");
                    // A missing attribute throws; the failure ends in the corrupted-file
                    // message.
                    cashGameDatesFromNode.Attributes["from"].Value = value.ToFileTime().ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Shares the dates element with the from date and the enabled flag. Each one is read and
        /// written without touching the others.
        /// </summary>
        public DateTime cashGameDatesTo
        {
            get
            {
                try
                {
                    XmlNode cashGameDatesToNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/dates");
                    // A negative or out-of-range number makes FromFileTime throw, and the getter
                    // returns the current time instead.
                    return DateTime.FromFileTime(long.Parse(cashGameDatesToNode.Attributes["to"].Value));
                }
                catch { return DateTime.Now; }
            }
            set
            {
                try
                {
                    XmlNode cashGameDatesToNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/dates");
                    cashGameDatesToNode.Attributes["to"].Value = value.ToFileTime().ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Whether the date range is used is kept as the text of the dates element itself; setting
        /// it replaces that text.
        /// </summary>
        public bool cashGameDatesEnabled
        {
            get
            {
                try
                {
                    XmlNode cashGameDatesToNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/dates");
                    // The element text must be "True" or "False" in any case. An empty dates
                    // element throws the corrupted-file message.
                    return bool.Parse(cashGameDatesToNode.InnerText);
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
            set
            {
                try
                {
                    XmlNode cashGameDatesToNode = _configFile.SelectSingleNode("/pokerHands/preferences/cashGames/general/dates");
                    // InnerText replaces only the child content, so the from and to attributes
                    // stay in place.
                    cashGameDatesToNode.InnerText = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        // Everest Tournament Start
        public string EverestTName
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        // The default tournament name is the element text; its buy-in, entrants,
                        // type, addon and rebuy are attributes of the same element, and all of
                        // them read as empty, 0 or false on any failure.
                        XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                        return everestTNode.InnerText;
                    }
                    catch { return ""; }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                    // Replaces the element's text while the tournament attributes stay in place.
                    everestTNode.InnerText = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public decimal EverestTBuyIn
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                        // Parsed with the en-US format the setter writes, so a stored "5.50" reads
                        // as 5.50 on any machine.
                        return decimal.Parse(everestTNode.Attributes["buyin"].Value, _culture.NumberFormat);
                    }
                    catch { return 0.0m; }
                }
                return 0.0m;
            }
            set
            {
                try
                {
                    XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                    // Always written with two decimals, so 5.555 is stored rounded as "5.56".
                    everestTNode.Attributes["buyin"].Value = value.ToString("0.00", _culture.NumberFormat);
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Entrants count stored as an integer attribute. A value such as "9.0" fails int.Parse and
        /// reads as 0.
        /// </summary>
        public int EverestTEntrants
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                        return int.Parse(everestTNode.Attributes["entrants"].Value);
                    }
                    catch { return 0; }
                }
                return 0;
            }
            set
            {
                try
                {
                    XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                    everestTNode.Attributes["entrants"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Tournament type text from the type attribute, returned unchanged. An empty string covers
        /// both unloaded files and missing attributes.
        /// </summary>
        public string EverestTType
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                        return everestTNode.Attributes["type"].Value;
                    }
                    catch { return ""; }
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                    everestTNode.Attributes["type"].Value = value;
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        /// <summary>
        /// Read from the addon attribute. Like the rebuy flag, any failure reads as false.
        /// </summary>
        public bool EverestTAddon
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                        return bool.Parse(everestTNode.Attributes["addon"].Value);
                    }
                    catch { return false; }
                }
                return false;
            }
            set
            {
                try
                {
                    XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                    // Stores "True" or "False", which bool.Parse accepts on the next read.
                    everestTNode.Attributes["addon"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }

        public bool EverestTRebuy
        {
            get
            {
                if (_loadSucess)
                {
                    try
                    {
                        XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                        return bool.Parse(everestTNode.Attributes["rebuy"].Value);
                    }
                    catch { return false; }
                }
                return false;
            }
            set
            {
                try
                {
                    XmlNode everestTNode = _configFile.SelectSingleNode("/pokerHands/everestPoker/defaultTournamentType");
                    everestTNode.Attributes["rebuy"].Value = value.ToString();
                }
                catch { throw new Exception(_xmlCorrupted); }
            }
        }
        // Everest Tournament End

        public void Save()
        {
            // Writes the whole in-memory document, including any upgrade steps applied on load,
            // back to config.xml in the program folder. Failures are not caught here and reach the
            // caller.
            _configFile.Save(Application.StartupPath + "\\config.xml");
        }
    }
}
