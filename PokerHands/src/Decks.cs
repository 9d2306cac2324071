using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Loads every deck subfolder of a path once, at construction, and keeps them sorted by name.
    /// </summary>
    public class Decks
    {
        public List<Deck> DeckList
        {
            get
            {
                return deckList;
            }
        }

        private List<Deck> deckList = new List<Deck>();

        /// <summary>
        /// A missing folder or any exception while listing leaves the list empty rather than
        /// failing; decks loaded before an exception are kept.
        /// </summary>
        public Decks(string Path)
        {
            try
            {           
                if (!Directory.Exists(Path))
                    return;

                string[] deckPathList = Directory.GetDirectories(Path);

                Deck d;
                foreach (string s in deckPathList)
                {
                    d = new Deck();

                    // Folders whose deck.xml is missing or incomplete are skipped silently.
                    if (d.LoadDeck(s))                    
                        deckList.Add(d);                    
                }
            }
            catch
            {
            }

            // Sort the decks by name
            deckList.Sort(DeckNameCompare);
        }

        /// <summary>
        /// Nulls sort before any deck. A deck whose Name is null would throw here, but LoadDeck
        /// only returns true after Name is set.
        /// </summary>
        private static int DeckNameCompare(Deck x, Deck y) {
            if (x == null) {
                if (y == null) {
                    // If x is null and y is null, they're equal.
                    return 0;
                }
               
                // If x is null and y is not null, y is greater.
                return -1;                
            }
            
            if (y == null) {
                // If x is not null and y is null, x is greater.
                return 1;   
            }

            // If x is not null and y is not null, compare the names
            return x.Name.CompareTo(y.Name);
        }
    }

    /// <summary>
    /// One deck skin folder. Paths and folder names are stored in lower case, so Equals on
    /// FolderPath ignores case differences in the directory passed in.
    /// </summary>
    public class Deck : IComparable
    {
        // Path to the deck folder
        private string folderPath;
        public string FolderPath
        {
            get
            {
                return folderPath;
            }
        }

        // Name of the hd folder where the deck is placed
        private string folderName;
        public string FolderName
        {
            get
            {
                return folderName;
            }
        }

        // Preview cards of the deck
        // The array is stationary at 4 entries
        private string[] previewList = { "A", "K", "T", "2" };
        public string[] PreviewList 
        { 
            get
            {
                return previewList;
            }
        }

        // Name of the deck as specified in the deck xml file
        private string name;
        public string Name
        {
            get
            {
                return name;
            }
        }

        // Author as specified in the deck xml file
        private string author;
        public string Author
        {
            get
            {
                return author;
            }
        }

        // Custom description as specified in the deck xml file
        private string description;
        public string Description
        {
            get
            {
                return description;
            }
        }

        // Web link to the author of the deck as specified in the deck xml file
        private string link;
        public string Link
        {
            get
            {
                return link;
            }
        }

        // directory = the path to the deck specific folder that holds the deck.xml file
        public bool LoadDeck(string directory)
        {
            if (!Directory.Exists(directory))
                return false;

            // Set the folder path and convert it to lower case
            folderPath = directory.ToLower();

            // Set the folder name
            DirectoryInfo di = new DirectoryInfo(folderPath);
            folderName = di.Name.ToLower();

            try
            {
                XmlDocument xmlDoc;
                XmlNode xmlNode;
                XmlNodeList xmlNodeList;

                xmlDoc = new XmlDocument();
                // Stops the parser from fetching external DTDs or entities referenced by the file.
                xmlDoc.XmlResolver = null;

                // Load the deck metadata XML file                
                xmlDoc.Load(Path.Combine(folderPath, "deck.xml"));

                // Read the name                
                xmlNode = xmlDoc.SelectSingleNode("/deck/name");
                name = xmlNode.InnerText;

                // Read the author
                xmlNode = xmlDoc.SelectSingleNode("/deck/author");
                author = xmlNode.InnerText;

                // Read the description
                xmlNode = xmlDoc.SelectSingleNode("/deck/description");
                description = xmlNode.InnerText;

                // Read the web site
                xmlNode = xmlDoc.SelectSingleNode("/deck/link");
                link = xmlNode.InnerText;

                // Read the preview cards                
                try
                {
                    xmlNodeList = xmlDoc.SelectNodes("/deck/preview");

                    int order;
                    foreach (XmlNode xn in xmlNodeList)
                    {
                        // Try to get the order and check if it's between 1-4
                        order = Int32.Parse(xn.Attributes["order"].Value);
                        // Order is 1-based: order="1" fills slot 0, order="4" slot 3; other values
                        // are ignored, and a later entry with the same order overwrites an earlier
                        // one.
                        if (order >= 1 && order <= 4)
                        {
                            previewList[order - 1] = xn.InnerText;
                        }
                    }
                }
                catch
                {
                }

                return true;
            }
            catch
            {
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj is Deck)
            {
                Deck d = (Deck)obj;

                // Equals if path is the same
                return (this.FolderPath == d.FolderPath);
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Uses reference identity, so two Deck objects Equal by path can have different hash
            // codes in hashed collections.
            return base.GetHashCode();
        }

        /// <summary>
        /// Lets a Deck be passed wherever a string is expected; a null Deck throws here.
        /// </summary>
        public static implicit operator string(Deck d)
        {
            return d.Name;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Uses the implicit string conversion on the other deck; only Deck arguments are accepted.
        /// </summary>
        public int CompareTo(Object obj)
        {
            if (obj is Deck)
            {
                Deck d = (Deck)obj;

                // Compare the names
                return this.Name.CompareTo((string)d);
            }
            
            throw new ArgumentException();
        }
    }    
}
