/*
 * Holds one named CSS class rule and renders it as text. One constructor fills the color and font
 * properties, the other the table border and spacing properties, and ToString writes out only the
 * properties that were set. Equality and hashing use the style name alone, so two rules with the
 * same name count as the same style wherever they are compared.
 */
using System;


namespace VpxClient
{
	public class CSS
   {
      /// <summary>
      /// Used as the class selector in ToString, and the only value Equals and GetHashCode look at.
      /// </summary>
      private string m_styleName;

      private string m_fontFamily;
      private string m_bgcolor;
      private string m_fontSize;
      private string m_fontColor;
      private string m_fontVariant;
      private string m_fontAlign;

      private string m_border_color;
      private String m_border_width;
      private string m_border_style;
      private string m_table_spacing;
      private string m_table_padding;

      //used for a color
      public CSS(string styleName, string bgcolor, string fontColor, string fontSize, string fntVar, string fontFamily, string fntAlign)
      {
         m_styleName = styleName;
         m_bgcolor = bgcolor;
         m_fontSize = fontSize;
         m_fontColor = fontColor;
         m_fontVariant = fntVar;
         m_fontAlign = fntAlign;
         m_fontFamily = fontFamily;
      }

      //we use these for a simple table
      public CSS(string styleName, string borderColor, string table_spacing, string table_padding, string borderWidth, string borderStyle)
      {
         m_styleName = styleName;
         m_table_spacing = table_spacing;
         m_table_padding = table_padding;
         m_border_color = borderColor;
         m_border_width = borderWidth;
         m_border_style = borderStyle;
      }

      //This is what will get called when printing the style name!
      public override string ToString()
      {
         // For a table style named grid, the output is '.grid { ', then lines such as
         // 'border-color: black;', then a closing brace; the font fields are null there, so they
         // are left out.
         string style = "." + m_styleName + " { \r\n";
         
         style += AddField("border-color", m_border_color);
         style += AddField("border-width", m_border_width);
         style += AddField("border-style", m_border_style);
         style += AddField("border-spacing", m_table_spacing);
         style += AddField("padding", m_table_padding);

         style += AddField("background-color", m_bgcolor);
         style += AddField("color", m_fontColor);
         style += AddField("font-size", m_fontSize);
         style += AddField("font-variant", m_fontVariant);
         style += AddField("font-family", m_fontFamily);
         style += AddField("text-align", m_fontAlign);

         style += "}";
         return style;
      }

      public override bool Equals(object obj)
      {
         // Compares names only, so a font style and a table style that share a name are equal.
         return this.m_styleName == ((CSS)obj).m_styleName;
      }

      public override int GetHashCode()
      {
         return m_styleName.GetHashCode();
      }

      //private method to get rid of some redundancy
      private string AddField(string property, string val)
      {
         // Null marks a property that the constructor used did not set, and it yields no line.
         if (val == null)
            return "";

         return property + ": " + val + ";\r\n";
      }

      public string GetName()
      {
         return m_styleName;
      }
		
	}
}
