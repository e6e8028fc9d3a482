using System;
using System.IO;
using System.Xml;

namespace VirtualInfrastructure.Utils
{
	/// <summary>
	/// This class is used for output generation and output consumption
	/// </summary>
	public class XmlFormatNamedStringPipe: NamedStringPipe
	{
		private XmlDocument		mXml = new XmlDocument();
		private string			mXmlText;
		private bool			mIsWriting;
		private XmlNode			mCurrentNode;
		private XmlNode			mLastNode;
		private StringArray		mTagStack = new StringArray();

		/// <summary>
		/// A null text puts the pipe in writing mode over an empty document.
		/// </summary>
		public				XmlFormatNamedStringPipe()							{ XmlText = null; }

		public string		XmlText												
							{ 
								get 
								{ 
									// While writing, the text comes from the live document; while
									// reading, the loaded string is returned unchanged.
									if (mIsWriting) return mXml.OuterXml; 
									return mXmlText;
								}
								
								set
								{
									// The mode is set by whether text was supplied: null means
									// write, anything else is parsed and read.
									mIsWriting	 = value == null;
									mXmlText = value;

									if (!mIsWriting)
										mXml.LoadXml(mXmlText);
									else
										mXml.RemoveAll();

									// Each reset returns the cursor to the document root, so any
									// tag path pushed earlier no longer applies.
									mCurrentNode = mXml;
								}
							}
		public string		FormattedXmlText									{ get 
																				  { 
																					  StringWriter sw = new StringWriter(); 
																					  XmlTextWriter xw = new XmlTextWriter(sw);
																				  		xw.Formatting = System.Xml.Formatting.Indented;
																						mXml.WriteTo(xw);
																						return sw.ToString();
																				  }
																				}

		#region NamedStringPipe interface
		//
		// Push a tag onto the current node path.  When writing, a missing element
		// is created; when reading, false is returned if the element doesn't exist.
		//
		public bool			PushNamePrefix(string tag)
							{
								// Empty tags are tracked on the stack but don't change the current node
								if (tag == string.Empty)
								{
									mTagStack.Append(tag);
									return true;
								}

								// The indexer returns only the first child element with this name,
								// so plain pushes never reach later repeated siblings.
								XmlElement newNode = mCurrentNode[tag];
								if (newNode == null)
								{
									if (mIsWriting)
									{
										newNode = mXml.CreateElement(tag);
										mCurrentNode.AppendChild(newNode);
									}
									else
										return false;
								}

								// mLastNode remembers the parent so the overload taking auxTag can
								// spot a repeated sibling on the next push.
								mLastNode = mCurrentNode;
								mCurrentNode = newNode;

								mTagStack.Append(tag);
								return true;
							}

		//
		// Push a tag and carry an auxiliary attribute along with it.
		// When writing, the attribute is copied onto the new element;
		// when reading, the element's first attribute is returned.
		// 
		public bool			PushNamePrefix(string tag, ref object auxTag)
							{
								bool wasPushed = true;

								if (tag == string.Empty)
								{
									mTagStack.Append(tag);
									return wasPushed;
								}

								//
								// Handle a repeated sibling tag
								//
								if (mLastNode != null
									&& tag == mLastNode.Name
									&& mLastNode.ParentNode == mCurrentNode)
								{
									if (mIsWriting)
									{
										XmlElement newNode = mXml.CreateElement(tag);
										mCurrentNode.AppendChild(newNode);

										mLastNode = mCurrentNode;
										mCurrentNode = newNode;

										mTagStack.Append(tag);
									}
									else
									{
										// When reading, scan forward from the last visited sibling
										// for the next element with the same name.
										XmlNode lastMatchedNode = mLastNode.NextSibling;
										while (lastMatchedNode != null && lastMatchedNode.Name != tag)
											lastMatchedNode = lastMatchedNode.NextSibling;

										if (lastMatchedNode != null)
										{
											mLastNode = mCurrentNode;
											mCurrentNode = lastMatchedNode;

											mTagStack.Append(tag);
										}
										else
											wasPushed = false;
									}
								}
								else
									wasPushed = PushNamePrefix(tag);

								if (wasPushed)
								{
									if (mIsWriting)
									{
										if (auxTag is XmlAttribute)
										{
											XmlAttribute attrib	= (XmlAttribute)mXml.ImportNode((XmlAttribute)auxTag, true);
											mCurrentNode.Attributes.Append(attrib);
										}
									}
									else
										auxTag = mCurrentNode.Attributes.Count > 0 ? mCurrentNode.Attributes[0] : null;
								}

								return wasPushed;
							}
		public void			PopNamePrefix()
							{
								string tag = mTagStack.RemoveLast();				
								// An empty tag pops without moving, matching the push that only
								// recorded it on the stack.
								Diagnostics.Assert(tag != null, "unmatched pop");

								if (tag == String.Empty)
									return;

								// Recording the node just left lets a following push of the same
								// tag detect a repeated sibling.
								mLastNode = mCurrentNode;
								mCurrentNode = mCurrentNode.ParentNode;
							}

		//
		// Set input uses the Push and Pop Prefix calls to grab the root prefix namespace
		//
		public void			SetInput(string tag, string val)
							{ 
								PushNamePrefix(tag);
								// Escaping stops markup in the value from being parsed as XML;
								// Unescape in GetOutput reverses it.
								mCurrentNode.InnerXml = Escape(val);
								PopNamePrefix();
							}


		//
		// Return associated values.
		//
		public string		GetOutput(string tag)
							{
								if (!PushNamePrefix(tag))
									return null;

								string val = Unescape(mCurrentNode.InnerXml);
								PopNamePrefix();
								
								return val;
							}
		//
		// Not yet supported requests.
		//
		public void			StartNewPrefix()									{ Diagnostics.Assert(false, "Not yet supported"); }
		public void			RestorePreviousPrefix()								{ Diagnostics.Assert(false, "Not yet supported"); }
		public string		GetPrefixedName(string name)						{ Diagnostics.Assert(false, "Not yet supported"); return null; }
		#endregion

		#region XML Formatting
		private string Escape(string val)
		{
			// & must be replaced first or the entities added after it would be escaped again.
			val = val.Replace("&", "&amp;");
			val = val.Replace("<", "&lt;");
			val = val.Replace(">", "&gt;");
			val = val.Replace("\"", "&quot;");
			val = val.Replace("'", "&apos;");
			return val;
		}

		private string Unescape(string val)
		{
			// &amp; is decoded last so that text like "&amp;lt;" comes back as "&lt;" and is not
			// decoded twice.
			val = val.Replace("&lt;", "<");
			val = val.Replace("&gt;", ">");
			val = val.Replace("&quot;", "\"");
			val = val.Replace("&apos;", "'");
			val = val.Replace("&amp;", "&");
			return val;
		}
		#endregion
	}
}
