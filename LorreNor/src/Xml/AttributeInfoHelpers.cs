namespace LorreNor.Xml
{
   using System;

   /// <summary>
   /// Represents helper methods for working with <see cref="AttributeInfo">Attributes</see>.
   /// </summary>
   public static class AttributeInfoHelpers
   {
      /// <summary>
      /// Parses the string of specified attribute.
      /// </summary>
      /// <param name="attribute">The attribute.</param>
      /// <param name="value">The value of confirured string attribute.</param>
      /// <param name="defaultValue">The default value.</param>
      /// <returns>value was sucessfully parsed.</returns>
      public static Boolean TryParseString(this AttributeInfo attribute, out String value, String defaultValue = null)
      {
         // A missing attribute is not an error: value gets the default and false tells the caller
         // nothing was configured.
         if (attribute == null)
         {
            value = defaultValue;
            return false;
         }

         // Any value, including an empty string, counts as success.
         value = attribute.Value;
         return true;
      }

      /// <summary>
      /// Parses the integer of specified attribute.
      /// </summary>
      /// <param name="attribute">The attribute.</param>
      /// <param name="value">The value of confirured integer attribute.</param>
      /// <param name="defaultValue">The default value.</param>
      /// <returns>value was sucessfully parsed.</returns>
      public static Boolean TryParseInt(this AttributeInfo attribute, out Int32 value, Int32 defaultValue = default(Int32))
      {
         if (attribute == null)
         {
            value = defaultValue;
            return false;
         }

         // Int32.TryParse uses the current culture; "2147483648" overflows and falls back to the
         // default.
         if (!Int32.TryParse(attribute.Value, out value))
         {
            // TryParse leaves 0 on failure, so the default overwrites it.
            value = defaultValue;
            return false;
         }

         return true;
      }

      /// <summary>
      /// Parses the bool of specified attribute.
      /// </summary>
      /// <param name="attribute">The attribute.</param>
      /// <param name="value">The value of confirured boolean attribute.</param>
      /// <param name="defaultValue">The default value.</param>
      /// <returns>value was sucessfully parsed.</returns>
      public static Boolean TryParseBoolean(this AttributeInfo attribute, out Boolean value, Boolean defaultValue = default(Boolean))
      {
         if (attribute == null)
         {
            value = defaultValue;
            return false;
         }

         // Boolean.TryParse accepts only "true" or "false" in any case, with surrounding
         // whitespace; "1" or "yes" give the default.
         if (!Boolean.TryParse(attribute.Value, out value))
         {
            value = defaultValue;
            return false;
         }

         return true;
      }

      /// <summary>
      /// Parses the long of specified attribute.
      /// </summary>
      /// <param name="attribute">The attribute.</param>
      /// <param name="value">The value of confirured long attribute.</param>
      /// <param name="defaultValue">The default value.</param>
      /// <returns>value was sucessfully parsed.</returns>
      public static Boolean TryParseLong(this AttributeInfo attribute, out Int64 value, Int64 defaultValue = default(Int64))
      {
         if (attribute == null)
         {
            value = defaultValue;
            return false;
         }

         // "9223372036854775808" overflows and falls back to the default.
         if (!Int64.TryParse(attribute.Value, out value))
         {
            value = defaultValue;
            return false;
         }

         return true;
      }

      /// <summary>
      /// Parses the enum of specified attribute.
      /// </summary>
      /// <typeparam name="TEnum">The type of the confirued enum attribute.</typeparam>
      /// <param name="attribute">The attribute.</param>
      /// <param name="value">The value.</param>
      /// <param name="defaultValue">The default value.</param>
      /// <returns>value was sucessfully parsed.</returns>
      public static Boolean TryParseEnum<TEnum>(this AttributeInfo attribute, out TEnum value, TEnum defaultValue = default(TEnum)) where TEnum : struct
      {
         if (attribute == null)
         {
            value = defaultValue;
            return false;
         }

         // Enum.TryParse is case-sensitive here and also accepts numeric strings such as "42",
         // even when no member has that value.
         if (!Enum.TryParse<TEnum>(attribute.Value, out value))
         {
            value = defaultValue;
            return false;
         }

         return true;
      }
   }
}
