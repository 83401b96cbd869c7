/*
 * Models help data as a tree: a Product holds Dialogs, and each Dialog holds Items with balloon
 * text, tooltip text and a context ID. The whole Product is read from or written to an XML file
 * with XmlSerializer. Lookups by identifier scan in order and return the first match or null.
 * Write errors and parse errors are shown in a message box instead of being thrown, so Deserialize
 * returns null when parsing fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace JalnoVia.ManagedUI.XMLHelp
{
	/// <summary>
	/// Indents its output and writes a separate closing tag even for empty elements, instead of the
	/// self-closing form.
	/// </summary>
	class XmlTextWriterFull : XmlTextWriter
	{
		public XmlTextWriterFull(TextWriter sink) : base(sink)
		{ Formatting = Formatting.Indented; }

		public override void WriteEndElement()
			{ base.WriteFullEndElement(); }
	}

	public class Item
{
    	[System.Xml.Serialization.XmlAttribute("ID")] 
		public string Identifier;

		[System.Xml.Serialization.XmlAttribute("last_seen")]
        public string LastSeen;
		public string BalloonText;
		public string ToolTipText;

		public int ContextID;
		
		public Item(string id)
		{
			Identifier = id;
			LastSeen = null;
			BalloonText = "";
			ToolTipText = "";
			ContextID = 0;
		}
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create items while reading.
		/// </summary>
		public Item()
		{
			Identifier = "";
			LastSeen = null;
			BalloonText = "";
			ToolTipText = "";
			ContextID = 0;
		}
}
	public class Dialog
{
		public Dialog(string id)
		{
			Identifier = id;
			Items = new List<Item>();
		}
		[System.Xml.Serialization.XmlAttribute("ID")]
		public string Identifier = "";
		public List<Item> Items = new List<Item>();
		public Dialog()
		{
		}

		/// <summary>
		/// Compares with string equality, which is exact and case-sensitive; returns null when no
		/// item matches.
		/// </summary>
		public Item GetItemByID(string id)
		{
			foreach(Item item in Items)
			{
				if(item.Identifier == id) return item;
			}
			return null;
		}
	}
		
	[System.Xml.Serialization.XmlRoot]
	public class Product
	{
		public Product(string name)
		{
			Name = name;
			Dialogs = new List<Dialog>();
		}
		[System.Xml.Serialization.XmlAttribute]
		public string Name = "";
		public List<Dialog> Dialogs = new List<Dialog>();
		public Product()
		{
		}

		public Dialog GetDialogByID(string id)
		{
			foreach(Dialog dlg in Dialogs)
			{
				if(dlg.Identifier == id) return dlg;
			}
			return null;
		}

		public void Serialize(string filename)
		{
			XmlTextWriterFull writer = null;
            
			StreamWriter body = null;
			try
			{	
				XmlSerializer ser = new XmlSerializer(typeof(JalnoVia.ManagedUI.XMLHelp.Product));
				// StreamWriter creates or overwrites the file; a read-only file throws here and
				// the error ends up in the catch block.
				body = new StreamWriter(filename);
				writer = new XmlTextWriterFull(body);
				ser.Serialize(writer, this);
			}	
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(
					"Error writing into " + filename + ":\n" 
					+ e.Message 
					+ "\n\nXML files containing context-sensitive help data (balloons, tooltips, etc.) must be set to 'R/W' mode before any modification can be recorded!",
					"XML Help",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Exclamation
					);
			}
			finally
			{
				if (null != writer)
				{
					writer.Flush();
					writer.Close();
				}
				// body is closed on its own as well, which covers the case where the writer
				// constructor failed after the stream opened.
				if (null != body)
				{
					body.Close();
				}
			}
		}

		static public Product Deserialize(string filename)
		{
            Product product = null;
			XmlSerializer ser = new XmlSerializer(typeof(JalnoVia.ManagedUI.XMLHelp.Product));

            // The reader is opened before the try, so a missing or unreadable file throws to the
            // caller instead of showing the message box.
            TextReader r = new StreamReader(filename);
            try
            {
                product = ser.Deserialize(r) as Product;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Error reading " + filename + ":\n"
                    + e.Message
                    + "\n\nBalloon help, tooltips, and context-sensitive help will be unavailable!",
                    "XML Help",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation
                    );
            }
            r.Close();
			return product;
		}
		
	}
}
