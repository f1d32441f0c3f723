namespace LorreNor.Xml
{
   using System;
   using System.Diagnostics;
   using System.Xml;

   /// <summary>
   /// Represents instance of element.
   /// </summary>
   [DebuggerDisplay("{LocalName} ({ReaderStatus})  AttributesCount:{Attributes.Length}")]
   public class ElementNode
   {
      /// <summary>
      /// Holds everything read from the start tag; the name, depth, position and attribute
      /// properties forward to it.
      /// </summary>
      private readonly ElementInfo elementInfo;

      /// <summary>
      /// The element parent reference.
      /// </summary>
      public readonly ElementNode Parent;

      /// <summary>
      /// Initializes a new instance of the <see cref="ElementNode"/> class.
      /// </summary>
      protected ElementNode()
      {
         // Root node: its info has no name and depth 0, and ReaderStatus keeps the enum's default
         // value.
         this.elementInfo = new ElementInfo();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ElementNode"/> class.
      /// </summary>
      /// <param name="parent">The parent.</param>
      /// <param name="elementInfo">The element information.</param>
      protected ElementNode(ElementNode parent, ElementInfo elementInfo)
      {
         this.Parent = parent;
         this.elementInfo = elementInfo;
         // An empty element such as <a/> has no end tag, so it starts out already ended.
         this.ReaderStatus = elementInfo.IsEmpty ? XmlReaderNodeType.EndElement : XmlReaderNodeType.StartElement;
      }

      /// <summary>
      /// Gets or sets the reader status.
      /// </summary>
      public XmlReaderNodeType ReaderStatus { get; set; }

      /// <summary>
      /// Gets or sets the last child.
      /// </summary>
      /// <value>
      /// The last child.
      /// </value>
      public ElementNode LastChild { get; set; }

      /// <summary>
      /// Indicates whether this element was ended or element was empty.
      /// </summary>
      public Boolean IsEndElement
      {
         // Empty elements count as ended regardless of ReaderStatus; others only once EndElement
         // has been set.
         get { return this.elementInfo.IsEmpty || (this.ReaderStatus == XmlReaderNodeType.EndElement); }
      }

      /// <summary>
      /// Indicates whether this element was empty.
      /// </summary>
      public Boolean IsEmpty
      {
         get { return this.elementInfo.IsEmpty; }
      }

      /// <summary>
      /// Gets depth of current element.
      /// </summary>
      /// <value>
      /// The depth of current element.
      /// </value>
      public Int32 Depth
      {
         get { return this.elementInfo.Depth; }
      }

      /// <summary>
      /// Gets the local name of current element.
      /// </summary>
      /// <value>
      /// The local name of current element.
      /// </value>
      public String LocalName
      {
         get { return this.elementInfo.LocalName; }
      }

      /// <summary>
      /// Gets the namespace URI of current element.
      /// </summary>
      public String NamespaceUri
      {
         get { return this.elementInfo.NamespaceUri; }
      }

      /// <summary>
      /// Gets the namespace prefix name of current element.
      /// </summary>
      public String Prefix
      {
         get { return this.elementInfo.Prefix; }
      }

      /// <summary>
      /// Gets the line number, when element was read.
      /// </summary>
      public Int32 LineNumber
      {
         get { return this.elementInfo.LineNumber; }
      }

      /// <summary>
      /// Gets the line position, when element was read.
      /// </summary>
      public Int32 LinePosition
      {
         get { return this.elementInfo.LinePosition; }
      }

      /// <summary>
      /// Gets a value indicating whether current element has text value.
      /// </summary>
      public Boolean HasValue
      {
         get { return this.elementInfo.HasValue; }
      }

      /// <summary>
      /// Gets an array of attributes of current element.
      /// </summary>
      public AttributeInfo[] Attributes
      {
         get { return this.elementInfo.Attributes; }
      }

      /// <summary>
      /// Gets or sets for recording child elemenets during buffering <see cref="XmlElementNodeReader{TParserContext}"/>.
      /// </summary>
      /// <value>
      /// The size of the buffer at depth.
      /// </value>
      public ElementNodeBuffer ChildElementsBuffer { get; set; }

      /// <summary>
      /// Gets or sets for recording text during buffering <see cref="XmlElementNodeReader{TParserContext}"/>.
      /// </summary>
      /// <value>
      /// The size of the buffer at depth.
      /// </value>
      public ElementNodeBuffer TextBuffer { get; set; }

      /// <summary>
      /// Gets or sets for recording whitespaces during buffering <see cref="XmlElementNodeReader{TParserContext}"/>.
      /// </summary>
      /// <value>
      /// The size of the buffer at depth.
      /// </value>
      public ElementNodeBuffer WhitespaceBuffer { get; set; }

      /// <summary>
      /// Gets or sets for recording significant whitespaces during buffering <see cref="XmlElementNodeReader{TParserContext}"/>.
      /// </summary>
      /// <value>
      /// The size of the buffer at depth.
      /// </value>
      public ElementNodeBuffer SignificantWhitespaceBuffer { get; set; }

      /// <summary>
      /// Gets or sets for recording comments during buffering <see cref="XmlElementNodeReader{TParserContext}"/>.
      /// </summary>
      /// <value>
      /// The size of the buffer at depth.
      /// </value>
      public ElementNodeBuffer CommentBuffer { get; set; }

      /// <summary>
      /// Gets or sets for recording processing instructions during buffering <see cref="XmlElementNodeReader{TParserContext}"/>.
      /// </summary>
      /// <value>
      /// The size of the buffer at depth.
      /// </value>
      public ElementNodeBuffer ProcessingInstructionBuffer { get; set; }

      /// <summary>
      /// Gets or sets for recording cdata during buffering <see cref="XmlElementNodeReader{TParserContext}"/>.
      /// </summary>
      /// <value>
      /// The size of the buffer at depth.
      /// </value>
      public ElementNodeBuffer CdataBuffer { get; set; }

      /// <summary>
      /// Matches by local name only, ordinal and case-sensitive, ignoring namespace: for a:x and
      /// b:x, "x" returns the first in document order. When nothing matches, attribute is null and
      /// the result is false.
      /// </summary>
      public Boolean TryGetAttribute(String name, out AttributeInfo attribute)
      {
         AttributeInfo[] attributes = this.elementInfo.Attributes;
         for (Int32 index = 0, count = attributes.Length; index < count; index++)
         {
            AttributeInfo element = attributes[index];
            if (String.Equals(element.LocalName, name))
            {
               attribute = element;
               return true;
            }
         }

         attribute = null;
         return false;
      }

      /// <summary>
      /// Marks the end element.
      /// </summary>
      /// <param name="lastNode">The last node.</param>
      public void MarkEndElement(ElementNode lastNode)
      {
         this.LastChild = lastNode;
         // After this IsEndElement is true, and the reader moves back to the parent on its next
         // Read.
         this.ReaderStatus = XmlReaderNodeType.EndElement;
      }
      
      /// <summary>
      /// Default factory: the root comes from the parameterless constructor and each child wraps
      /// its ElementInfo with its parent.
      /// </summary>
      public class ElementNodeFactory : ElementNodeFactoryBase<ElementNode>
      {
         public override ElementNode CreateRoot()
         {
            return new ElementNode();
         }

         public override ElementNode CreateChildElement(ElementNode parent, ElementInfo elementInfo)
         {
            return new ElementNode(parent, elementInfo);
         }
      }

      /// <summary>
      /// Lets a derived reader build its own ElementNode subclass; CreateRoot is called once per
      /// reader, CreateChildElement once per start tag.
      /// </summary>
      public abstract class ElementNodeFactoryBase<TElement> where TElement : ElementNode
      {
         public abstract TElement CreateRoot();

         public abstract TElement CreateChildElement(TElement parent, ElementInfo elementInfo);
      }
   }
}
