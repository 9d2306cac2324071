/*
 * Parses one line of XML-like text with a hand-written character scan. It records the tag name,
 * whether a '/' marked the tag as closing, the double-quoted attributes, and the text after the
 * tag up to the next '<'. An instance can be built from a line, or created empty and reused
 * through decodeString, since decodeLine resets every result before each scan. Lookups through the
 * indexer or getAttribute return an empty string for an attribute that is absent.
 */
using System;
using System.Collections.Generic;

namespace PokerHands
{
	[Serializable]
	public class XmlNodeReader
	{
        private Dictionary<string, string> _attributes;
		private string _line;
		private XmlNodeType _xmlNodeType;
		private string _name;
		private string _innerText;

		public string this[string attribute]
		{
			get
			{
				if (_attributes.ContainsKey(attribute))
					return _attributes[attribute];
				return "";
			}
		}
        public string FullText { get { return _line; } }
		public string InnerText { get { return _innerText; }}
		public string Name { get { return _name; } }
		public XmlNodeType XMLNodeType { get { return _xmlNodeType; } }
		public Dictionary<string, string> Attributes { get { return _attributes; } }

		public string getAttribute(string attribute)
		{
			if (_attributes.ContainsKey(attribute))
				return _attributes[attribute];
			return "";
		}
	

		public XmlNodeReader()
		{
            _attributes = new Dictionary<string, string>();
		}

        public void decodeString(string line)
        {
            _line = line;
            decodeLine();
        }

		public XmlNodeReader(string line)
		{
            _line = line;
            _attributes = new Dictionary<string, string>();
            decodeLine();
		}

        /// <summary>
        /// Example: &lt;seat n="1"&gt;Bob&lt;/seat&gt; gives Name seat, type Opening, attribute n=1
        /// and InnerText Bob; the closing tag is not read because the text stops at the next
        /// '&lt;'.
        /// </summary>
        private void decodeLine()
        {
            _attributes.Clear();
            _name = "";
            _innerText = "";
            bool inNode = false;
            bool inAttribute = false;
            bool inAttributeValue = false;
            bool inAttributeQuote = false;
            bool inIdentifier = true;
            string attribute = "";
            string value = "";
            // Every line counts as an opening node until a '/' appears inside the tag name.
            _xmlNodeType = XmlNodeType.Opening;
            int position = 0;
            for (; position < _line.Length; position++)
            {
                if (inNode)
                {
                    // A '>' ends the tag even inside a quoted value, since it is checked before
                    // any other state.
                    if (_line[position] == '>')
                        break;
                    if (inIdentifier)
                    {
                        // A '/' anywhere in the name part marks the node as closing, so a
                        // self-closing tag such as <br/> is reported as Closing.
                        if (_line[position] == '/')
                            _xmlNodeType = XmlNodeType.Closing;
                        else if (_line[position] == ' ' && _name != "")
                            inIdentifier = false;
                        else
                            _name += _line[position];
                    }
                    else
                    {
                        // The first non-space character after the name starts an attribute key.
                        if (!inAttribute && !inAttributeValue)
                        {
                            if (_line[position] != ' ')
                            {
                                inAttribute = true;
                                attribute += _line[position];
                            }
                        }
                        else if (inAttribute && !inAttributeValue)
                        {
                            if (_line[position] == '=')
                            {
                                inAttribute = false;
                                inAttributeValue = true;
                                // The key is added as soon as '=' is seen, so a repeated attribute
                                // name makes Dictionary.Add throw.
                                _attributes.Add(attribute.Trim(), "");
                            }
                            else
                                attribute += _line[position];
                        }
                        else if (!inAttribute)
                        {
                            if (inAttributeValue)
                            {
                                // Characters between '=' and the opening double quote are skipped;
                                // single quotes are not treated as delimiters.
                                if (!inAttributeQuote)
                                {
                                    if (_line[position] == '"')
                                        inAttributeQuote = true;
                                }
                                else
                                {
                                    if (_line[position] == '"')
                                    {
                                        inAttributeQuote = false;
                                        inAttributeValue = false;
                                        inAttribute = false;
                                        // Key and value are trimmed, and both buffers are reset
                                        // for the next attribute.
                                        _attributes[attribute.Trim()] = value.Trim();
                                        attribute = "";
                                        value = "";
                                    }
                                    else
                                        value += _line[position];
                                }
                            }
                        }
                    }
                }
                else if (_line[position] == '<')
                    inNode = true;
            }
            // Here position sits on the '>' that ended the tag, or at the end if none was found;
            // text is read only when something follows it.
            if (position + 1 < _line.Length)
            {
                position++;
                for (; position < _line.Length; position++)
                {
                    if (_line[position] == '<')
                        break;
                    _innerText += _line[position];
                }
            }
        }
    }
}
