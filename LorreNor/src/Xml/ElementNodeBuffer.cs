namespace LorreNor.Xml
{
   using System;
   using System.Xml;

   /// <summary>
   /// Provide base class for nodes buffering ans analyzing <see cref="XmlElementNodeReader{TParserContext}"/>
   /// </summary>
   public abstract class ElementNodeBuffer
   {
      /// <summary>
      /// Adds the node to buffer.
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
      public abstract void AddNode(XmlNodeType type, Int32 lineNumber, Int32 linePosition, Int32 depth, String namespaceUri, String prefix, String localName, String name, String value);

      /// <summary>
      /// Adds the childl element to buffer.
      /// </summary>
      /// <param name="childlElement">The childl element.</param>
      public abstract void AddElement(ElementNode childlElement);
   }
}
