namespace LorreNor.Xml
{
   using System;
   using System.Xml;

   /// <summary>
   /// Represents infomation about XML element.
   /// </summary>
   public sealed class ElementInfo
   {
      /// <summary>
      /// Depth of current element.
      /// </summary>
      public readonly Int32 Depth;

      /// <summary>
      /// Indicates whether current element has text value.
      /// </summary>
      public readonly Boolean HasValue;

      /// <summary>
      /// Line number when element was read.
      /// </summary>
      public readonly Int32 LineNumber;

      /// <summary>
      /// Line position when element was read.
      /// </summary>
      public readonly Int32 LinePosition;

      /// <summary>
      /// Local name of the current element.
      /// </summary>
      public readonly String LocalName;

      /// <summary>
      /// Namespace URI of the current element.
      /// </summary>
      public readonly String NamespaceUri;

      /// <summary>
      /// Namespace prefix name of the current element.
      /// </summary>
      public readonly String Prefix;

      /// <summary>
      /// Indicates whether current element is empty.
      /// </summary>
      public readonly Boolean IsEmpty;

      /// <summary>
      /// Count of element attributes
      /// </summary>
      public readonly Int32 AttributesCount;

      /// <summary>
      /// Array of element attributes
      /// </summary>
      public readonly AttributeInfo[] Attributes;

      /// <summary>
      /// Shared by all elements without attributes; its length is zero, so nothing is ever written
      /// into it.
      /// </summary>
      private static readonly AttributeInfo[] ZeroAttributes = new AttributeInfo[0];

      /// <summary>
      /// Initializes a new instance of the <see cref="ElementInfo"/> class.
      /// </summary>
      public ElementInfo()
      {
         // Used for the root: no names, depth 0 and no attributes.
         this.AttributesCount = 0;
         this.Attributes = ZeroAttributes;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ElementInfo"/> class.
      /// </summary>
      /// <param name="reader">The Xml reader.</param>
      public ElementInfo(XmlTextReader reader)
      {
         // The reader must be on an element node; all values are captured at that position.
         this.Prefix = reader.Prefix;
         this.LocalName = reader.LocalName;
         this.NamespaceUri = reader.NamespaceURI;
         this.Depth = reader.Depth;
         this.HasValue = reader.HasValue;
         this.LineNumber = reader.LineNumber;
         this.LinePosition = reader.LinePosition;
         this.IsEmpty = reader.IsEmptyElement;

         this.AttributesCount = reader.AttributeCount;
         // The array length equals AttributeCount, so the loop below fills each slot exactly once.
         this.Attributes = this.AttributesCount == 0 ? ZeroAttributes : new AttributeInfo[reader.AttributeCount];
         // With no attributes the reader never leaves the element.
         if (!reader.MoveToFirstAttribute())
            return;

         var index = 0;
         do
         {
            var attribute = new AttributeInfo(reader);
            this.Attributes[index++] = attribute;
         }
         while (reader.MoveToNextAttribute());

         // Moves back to the element so the caller's next Read continues after the element, not
         // after its last attribute.
         reader.MoveToElement();
      }
   }
}
