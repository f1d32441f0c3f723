namespace LorreNor.Xml
{
   using System;
   using System.Collections.Generic;
   using System.Xml;

   /// <summary>
   /// Represents simple Xml stream parser for creation Xml elements tree.
   /// </summary>
   public abstract class XmlReader<TElement> : IDisposable where TElement : ElementNode
   {
      private readonly XmlTextReader reader;
      private readonly ElementNode.ElementNodeFactoryBase<TElement> nodeFactory;
      private readonly Stack<TElement> elementStack;
      private readonly TElement root;
      private TElement element;

      /// <summary>
      /// Initializes a new instance of the <see cref="XmlReader{TElement}" /> class.
      /// </summary>
      /// <param name="reader">The Xml reader</param>
      /// <param name="nodeFactory">The node factory.</param>
      protected XmlReader(XmlTextReader reader, ElementNode.ElementNodeFactoryBase<TElement> nodeFactory)
      {
         this.reader = reader;
         this.nodeFactory = nodeFactory;
         // 100 only sets the initial capacity; deeper nesting grows the stack.
         this.elementStack = new Stack<TElement>(100);
         this.element = this.root = nodeFactory.CreateRoot();

         // The root stays at the bottom, so Peek after the outermost element ends still returns
         // the root.
         this.elementStack.Push(this.element);
      }

      /// <summary>
      /// Gets the currently circumstances level.
      /// </summary>
      public TElement Element
      {
         get { return this.element; }
      }

      private Boolean Read()
      {
         // At end of input Read returns false and NodeType is None, which the switch ignores.
         var result = this.reader.Read();

         // close element with readed EndElement tag
         if (!ReferenceEquals(this.element, this.root) && this.element.IsEndElement)
         {
            var lastElement = this.element;
            this.element = this.elementStack.Peek();
            this.element.LastChild = lastElement;
         }

         switch (this.reader.NodeType)
         {
            case XmlNodeType.None:
               break;

            case XmlNodeType.Element:
               // node started
               var elementInfo = new ElementInfo(this.reader);

               // The buffer is taken from the parent before element is replaced, so the new child
               // lands in its parent's buffer.
               var buffer = this.element.ChildElementsBuffer;
               this.element = this.nodeFactory.CreateChildElement(this.element, elementInfo);
               // do not push close EndElement tag single-tag.
               if (!this.reader.IsEmptyElement)
                  this.elementStack.Push(this.element);
               // add child element to parent element buffer if doing buffering
               if (buffer != null)
                  buffer.AddElement(this.element);
               break;

            case XmlNodeType.EndElement:
               // node closed
               var lastElement = this.element;
               // The top of the stack is the element being closed, since every non-empty start tag
               // was pushed.
               this.element = elementStack.Pop();
               this.element.MarkEndElement(lastElement);
               break;

            case XmlNodeType.Attribute:
               break;

            case XmlNodeType.Text:
               // text value
               WriteToBuffer(this.element.TextBuffer, this.reader);
               break;

            case XmlNodeType.CDATA:
               // CDATA value
               WriteToBuffer(this.element.CdataBuffer, this.reader);
               break;

            case XmlNodeType.EntityReference:
               break;

            case XmlNodeType.Entity:
               break;

            case XmlNodeType.ProcessingInstruction:
               // processing instructions
               WriteToBuffer(this.element.ProcessingInstructionBuffer, this.reader);
               break;

            case XmlNodeType.Comment:
               // comments
               WriteToBuffer(this.element.CommentBuffer, this.reader);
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
               // nonsignificant whitespaces
               WriteToBuffer(this.element.WhitespaceBuffer, this.reader);
               break;

            case XmlNodeType.SignificantWhitespace:
               // significant whitespaces
               WriteToBuffer(this.element.SignificantWhitespaceBuffer, this.reader);
               break;

            case XmlNodeType.EndEntity:
               break;

            case XmlNodeType.XmlDeclaration:
               break;

            // Every XmlNodeType member is listed above, so this is reached only for a value
            // outside the enum.
            default:
               throw new ArgumentOutOfRangeException();
         }

         return result;
      }

      private static void WriteToBuffer(ElementNodeBuffer buffer, XmlTextReader reader)
      {
         // A null buffer means this node kind is not recorded for the element.
         if (buffer != null)
            buffer.AddNode(reader.NodeType, reader.LineNumber, reader.LinePosition, reader.Depth, reader.NamespaceURI, reader.Prefix, reader.LocalName, reader.Name, reader.Value);
      }

      /// <summary>
      /// Reads the next element.
      /// </summary>
      /// <returns>True if new element was read successfully. False if end of stream was read or error occured.</returns>
      public bool ReadElement()
      {
         // Text, comments and other nodes are still buffered while skipped; the loop stops at a
         // start tag, an end tag or end of input.
         while (Read())
         {
            var nodeType = this.reader.NodeType;
            if (nodeType == XmlNodeType.Element ||
                nodeType == XmlNodeType.EndElement)
            {
               break;
            }
         }

         return this.element.ReaderStatus != XmlReaderNodeType.EndDocument;
      }

      /// <summary>
      /// Reads to end element.
      /// </summary>
      public void ReadToEndElement()
      {
         // The loop stops when Element is the captured node again, which means its end tag was
         // read; an empty element has no content, so it returns at once.
         var element = this.Element;
         if (element.IsEmpty)
            return;

         while (ReadElement() && !ReferenceEquals(this.Element, element))
         {
            // no cycle body
         }
      }

      public void Dispose()
      {
      }
   }
}
