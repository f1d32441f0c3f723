/*
 * Streams an XML document and dispatches each node to a tree of element readers that are chosen as
 * the document is read. Every overload ends in the extension Read, which keeps the active reader
 * plus a stack of its ancestors, asks the active reader for a child reader at each start tag, and
 * pops back on end tags. The shared state records the element path through BeginReadNode and
 * EndReadNode, which the loop calls in matched pairs for every element.
 */
namespace LorreNor.Shared
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Xml;

	public static class XmlElementReader
	{
		public static void Read<TReadState>(TReadState state, ElementReaderBase<TReadState> rootReader,
			string filePath)
			where TReadState : XmlElementReaderState
		{
			using (XmlTextReader reader = new XmlTextReader(filePath))
			{
				// A null resolver keeps external DTDs and entities from being fetched.
				reader.XmlResolver = null;
				Read(reader, state, rootReader);
				reader.Close();
			}
		}

		public static void Read<TReadState>(TReadState state, ElementReaderBase<TReadState> rootReader,
			Stream stream)
			where TReadState : XmlElementReaderState
		{
			using (XmlTextReader reader = new XmlTextReader(stream))
			{
				reader.XmlResolver = null;
				Read(reader, state, rootReader);
				reader.Close();
			}
		}

		public static void Read<TReadState>(this XmlTextReader reader, TReadState state, ElementReaderBase<TReadState> rootReader)
			where TReadState : XmlElementReaderState
		{
			Stack<ElementReaderBase<TReadState>> readerStack = new Stack<ElementReaderBase<TReadState>>(100);
			ElementReaderBase<TReadState> currentElementReader = rootReader;
            state.SetReader(reader);

            while (reader.Read())
			{
				bool nodeConsumed;
				do
				{
					nodeConsumed = true;
					ElementReaderBase<TReadState> childElementReader;
					switch (reader.NodeType)
					{
						case XmlNodeType.None:
							break;

						case XmlNodeType.Element:
							state.BeginReadNode();
							if (currentElementReader.TryGetChildElementReader(state, reader.NamespaceURI,
								reader.Prefix, reader.LocalName, out childElementReader))
							{
								childElementReader.BeginRead(state, currentElementReader);
								if (reader.MoveToFirstAttribute())
								{
									childElementReader.BeginReadAttributes(state);
									childElementReader.SetAttribute(state, reader.NamespaceURI, reader.Prefix,
										reader.LocalName, reader.Value);
									while (reader.MoveToNextAttribute())
									{
										childElementReader.SetAttribute(state, reader.NamespaceURI, reader.Prefix,
											reader.LocalName, reader.Value);
									}
									childElementReader.EndReadAttributes(state);
									// Returning to the element node is needed so IsEmptyElement
									// below reads the element, not its last attribute.
									reader.MoveToElement();
								}
								// An empty tag like <a/> yields no EndElement node, so its reader
								// is closed here instead of being pushed.
								if (!reader.IsEmptyElement)
								{
									readerStack.Push(currentElementReader);
									currentElementReader = childElementReader;
								}
								else
								{
									childElementReader.EndRead(state, currentElementReader);
									state.EndReadNode();
								}
							}
							else
							{
								// Unrecognised elements are handed whole to the active reader.
								// Skip then moves past them and lands on the next node, which has
								// already been read, so setting nodeConsumed to false makes the do
								// loop dispatch it without calling Read again.
								using (XmlReader subtreeReader = reader.ReadSubtree())
								{
									currentElementReader.ReadUnknownElement(state, reader.NamespaceURI, reader.Prefix,
										reader.LocalName, subtreeReader);
								}
								reader.Skip();
								state.EndReadNode();
								nodeConsumed = false;
							}
							break;

						case XmlNodeType.Attribute:
							break;

						// CDATA sections go to the empty case below, so their content never
						// reaches SetText.
						case XmlNodeType.Text:
							currentElementReader.SetText(state, reader.Value);
							break;

						case XmlNodeType.CDATA:
							break;

						case XmlNodeType.EntityReference:
							break;

						case XmlNodeType.Entity:
							break;

						case XmlNodeType.ProcessingInstruction:
							break;

						case XmlNodeType.Comment:
							currentElementReader.SetComment(state, reader.Value);
							break;

						case XmlNodeType.Document:
							break;

						case XmlNodeType.DocumentType:
							break;

						case XmlNodeType.DocumentFragment:
							break;

						case XmlNodeType.Notation:
							break;

						case XmlNodeType.Whitespace:
							currentElementReader.SetWhiteSpace(state, reader.Value, false);
							break;

						case XmlNodeType.SignificantWhitespace:
							currentElementReader.SetWhiteSpace(state, reader.Value, true);
							break;

						case XmlNodeType.EndElement:
							// The popped entry is the parent reader, so EndRead receives the same
							// parent that BeginRead did; the root reader itself never gets
							// BeginRead or EndRead.
							ElementReaderBase<TReadState> baseElementReader = readerStack.Pop();
							currentElementReader.EndRead(state, baseElementReader);
							state.EndReadNode();
							currentElementReader = baseElementReader;
							break;

						case XmlNodeType.EndEntity:
							break;

						case XmlNodeType.XmlDeclaration:
							break;

						default:
							throw new ArgumentOutOfRangeException();
					}
				}
				while (!nodeConsumed);
			}
		}
	}
}
