namespace LorreNor.Xml
{
   using System.Text;
   using System.Xml;

   /// <summary>
   /// Represents text buffer for <see cref="XmlElementNodeReader{TParserContext}"/>
   /// </summary>
   public class ElementNodeStringBuffer : ElementNodeBuffer
   {
      private readonly StringBuilder stringBuilder;

      /// <summary>
      /// Initializes a new instance of the <see cref="ElementNodeStringBuffer"/> class.
      /// </summary>
      public ElementNodeStringBuffer()
      {
         this.stringBuilder = new StringBuilder();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ElementNodeStringBuffer"/> class.
      /// </summary>
      /// <param name="stringBuilder">The text builder.</param>
      public ElementNodeStringBuffer(StringBuilder stringBuilder)
      {
         // The builder is used as given, so several buffers or the caller can append to one shared
         // StringBuilder.
         this.stringBuilder = stringBuilder;
      }

      /// <summary>
      /// Gets the string builder.
      /// </summary>
      /// <value>
      /// The string builder.
      /// </value>
      public StringBuilder Builder
      {
         // Collected text is read from here; this class never clears the builder.
         get { return this.stringBuilder; }
      }

      /// <summary>
      /// Adds the node.
      /// </summary>
      /// <param name="type">The type.</param>
      /// <param name="lineNumber">The line number.</param>
      /// <param name="linePosition">The line position.</param>
      /// <param name="depth">The depth.</param>
      /// <param name="namespaceUri">The namespace URI.</param>
      /// <param name="prefix">The prefix.</param>
      /// <param name="localName">The local name.</param>
      /// <param name="name">The name.</param>
      /// <param name="value">The value.</param>
      public override void AddNode(XmlNodeType type, int lineNumber, int linePosition, int depth, string namespaceUri, string prefix, string localName, string name, string value)
      {
         // Only the value is kept, so consecutive nodes join with no separator, and a null value
         // appends nothing.
         this.stringBuilder.Append(value);
      }

      /// <summary>
      /// Adds the childl element to buffer.
      /// </summary>
      /// <param name="childlElement">The childl element.</param>
      public override void AddElement(ElementNode childlElement)
      {
      }
   }
}
