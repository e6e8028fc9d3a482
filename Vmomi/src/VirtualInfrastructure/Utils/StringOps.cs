/*
 * Text helpers for changing letter case, cutting a string at a delimiter and splitting it into
 * pieces. The overloads that take a SearchOptions value pass '"' as both quote characters to the
 * private FindIndex methods. FindIndex walks the string forwards or backwards between two bounds
 * and ignores delimiters inside quoted segments. FirstWord, LastWord and the quote-aware
 * RemoveFirstWord and RemoveLastWord overloads cut the string at the index FindIndex returns.
 * Split calls FindIndex again and again, each time starting just after the previous delimiter. The
 * overloads that take a plain char or delimiter string use the framework's IndexOf, IndexOfAny or
 * LastIndexOf instead.
 */
namespace VirtualInfrastructure.Utils {
   using System;           // Char

   public class StringOps {
      [Flags]
      public enum SearchOptions {
         None                = 0x00,
         SkipQuotedSegments  = 0x01
      }
      /// <summary>
      /// A null string throws here, because it is not equal to Empty and indexing it fails.
      /// </summary>
      public static string UncapFirstChar(String s) {
         if (s != string.Empty) {
            return Char.ToLower(s[0]) + s.Substring(1);
         }

         return s;
      }


      /// <summary>
      /// Works like UncapFirstChar but upper-cases the first character, so "abc" becomes "Abc" and
      /// an empty string comes back unchanged.
      /// </summary>
      public static string CapFirstChar(String s) {
         if (s != string.Empty) {
            return Char.ToUpper(s[0]) + s.Substring(1);
         }

         return s;
      }


      /// <summary>
      /// Asking to remove more characters than the string has returns "" and does not throw.
      /// </summary>
      public static String RemoveEndChars(String s, int count) {
         // A negative count gets past this test, and Remove then throws.
         if (count > s.Length) {
            return "";
         }

         return s.Remove(s.Length - count, count);
      }
        

      /// <summary>
      /// Returns everything after the first delimiter, so "a.b.c" with '.' gives "b.c". Without a
      /// delimiter the result is "".
      /// </summary>
      public static String RemoveFirstWord(String s, Char wordDelim) {
         int next = s.IndexOf(wordDelim);
         if (next > -1) {
            return s.Substring(next + 1);
         } else {
            return "";
         }
      }

      /// <summary>
      /// Cuts at the first character found from delims. For "x:y/z" with ":/", firstWord is "x",
      /// delimFound is ':' and "y/z" is returned. With no match, firstWord is the whole string,
      /// delimFound is '\0' and "" is returned.
      /// </summary>
      public static String RemoveFirstWord(String s, String delims, out String firstWord, out Char delimFound) {
         int next = s.IndexOfAny(delims.ToCharArray());
         if (next > -1) {
            delimFound = s[next];
            firstWord = s.Substring(0, next);
            return s.Substring(next + 1);            
         } else {
            delimFound = '\0';
            firstWord = s;
            return "";
         }            
      }

      /// <summary>
      /// Delimiters inside quotes are passed over, so "\"a.b\".c" with "." returns "c": the dot at
      /// index 2 is quoted, and the one at index 5 is the cut.
      /// </summary>
      public static String RemoveFirstWord(String s, String delims, SearchOptions searchOptions) {

         int next = FirstIndex(s, delims.ToCharArray(), searchOptions, '"', '"');
         if (next > -1) {
            return s.Substring(next + 1);            
         } else {
            return "";
         }            
      }


        

      /// <summary>
      /// With no delimiter this returns "", unlike LastWord, which returns the whole string.
      /// </summary>
      public static String RemoveLastWord(String s, Char wordDelim) {
         int next = s.LastIndexOf(wordDelim);
         if (next > -1) {
            return s.Substring(0, next);            
         } else {
            return "";
         }        
      }

      /// <summary>
      /// Searches backwards, so "a.b.c" with "." returns "a.b", cut at index 3.
      /// </summary>
      public static String RemoveLastWord(String s, string delims, SearchOptions searchOptions) {
                        
         int next = LastIndex(s, delims.ToCharArray(), searchOptions, '"', '"');
         if (next > -1){
            return s.Substring(0, next);
         } else {
            return "";
         }        
      }

      /// <summary>
      /// These four methods only order the bounds. LastIndex passes the last index first and
      /// FirstIndex passes 0 first, and FindIndex takes its direction from that order.
      /// </summary>
      public static int LastIndex(String s, Char c, SearchOptions options, Char startQuote, Char endQuote) {
         return FindIndex(s, c, options, startQuote, endQuote, s.Length - 1, 0);
      }

      public static int LastIndex(String s, Char[] anyOf, SearchOptions options, Char startQuote, Char endQuote) {
         return FindIndex(s, anyOf, options, startQuote, endQuote, s.Length - 1, 0);
      }

      public static int FirstIndex(String s, Char[] anyOf, SearchOptions options, Char startQuote, Char endQuote) {
         return FindIndex(s, anyOf, options, startQuote, endQuote, 0, s.Length - 1);
      }

      public static int FirstIndex(String s, Char c, SearchOptions options, Char startQuote, Char endQuote) {
         return FindIndex(s, c, options, startQuote, endQuote, 0, s.Length - 1);
      }


      private static int FindIndex(String s, Char c, SearchOptions options, Char startQuote, Char endQuote, int startIndex, int endIndex) {
         // Combining with OR always yields a non-zero value, so the quote-skipping branch is
         // always taken and the IndexOf fallback never runs.
         bool searchQuoted = ((options | SearchOptions.SkipQuotedSegments) != SearchOptions.None);
         // Equal bounds give direction +1, so a one-character string is still checked once. For an
         // empty string the first read is at index 0 or -1, which throws in either direction.
         int direction = (endIndex < startIndex) ? -1 : 1;

                    
         if (searchQuoted) {
            int quoteDepth = 0;

            // Walks from startIndex to endIndex inclusive, in either direction. A match is
            // accepted only outside quotes. Because startQuote and endQuote are both '"', a quote
            // closes an open segment and opens a new one otherwise.
            for (int i = startIndex; i != (endIndex + direction); i += direction) {
               char candidate = s[i];

               // The match test comes before the quote update. If c is itself '"', it is found at
               // the first quote met outside a segment.
               if (candidate == c && quoteDepth == 0) {                 
                  return i;
               }

               if (candidate == endQuote && quoteDepth > 0) {
                  quoteDepth--;
               } else if (candidate == startQuote) {
                  quoteDepth++;
               } 
            }

            return -1;
         } else {
             return s.IndexOf(c);
         }            
      }

      /// <summary>
      /// Like the single-char overload, but it matches any character in charsLookedFor and reports
      /// the one found through delim. delim stays '\0' when -1 is returned.
      /// </summary>
      private static int FindIndex(String s, Char[] charsLookedFor, SearchOptions options, Char startQuote, Char endQuote, int startIndex, int endIndex, out Char delim) {
         bool searchQuoted = ((options | SearchOptions.SkipQuotedSegments) != SearchOptions.None);
         int direction = (endIndex < startIndex) ? -1 : 1;

         delim = '\0';                    
         if (searchQuoted) {
            int quoteDepth = 0;

            for (int i = startIndex; i != (endIndex + direction); i += direction) {
               
               char candidate = s[i];

               // The earliest position in the walk wins, whatever order the characters have in
               // charsLookedFor.
               foreach (Char lookingFor in charsLookedFor) {
                  if (candidate == lookingFor && quoteDepth == 0) {                 
                     delim = candidate;
                     return i;
                  }
               }

               if (candidate == endQuote && quoteDepth > 0) {
                  quoteDepth--;
               } else if (candidate == startQuote) {
                  quoteDepth++;
               } 
            }

            return -1;
         } else {
             return s.IndexOfAny(charsLookedFor);
         }            
      }

      /// <summary>
      /// Drops the reported delimiter for callers that only need its position.
      /// </summary>
      private static int FindIndex(String s, Char[] charsLookedFor, SearchOptions options, Char startQuote, Char endQuote, int startIndex, int endIndex) {
         Char delim;
         return FindIndex(s, charsLookedFor, options, startQuote, endQuote, startIndex, endIndex, out delim);
      }

      /// <summary>
      /// This overload actually cuts at the first delimiter, not the last one. For "a.b.c" with "."
      /// it returns "a".
      /// </summary>
      public static String RemoveLastWord(String s, String delims) {
         int next = s.IndexOfAny(delims.ToCharArray());
         if (next > -1) {
            return s.Substring(0, next);            
         } else {
            return "";
         }        
      }

      /// <summary>
      /// Also cuts at the first delimiter. For "a.b.c" it returns "a", with lastWord "b.c" and
      /// delimFound '.'. With no delimiter, lastWord is the whole string and "" is returned.
      /// </summary>
      public static String RemoveLastWord(String s, String delims, out String lastWord, out Char delimFound) {
         int next = s.IndexOfAny(delims.ToCharArray());
         if (next > -1) {
            delimFound = s[next];
            lastWord = s.Substring(next + 1);
            return s.Substring(0, next);                        
         } else {
            delimFound = '\0';
            lastWord = s;
            return "";
         }        
      }

      /// <summary>
      /// Text before the first delimiter. If the delimiter is absent, the whole string is returned,
      /// which is the opposite of RemoveFirstWord.
      /// </summary>
      public static String FirstWord(String s, Char wordDelim) {
         int next = s.IndexOf(wordDelim);
         if (next > -1) {
            return s.Substring(0, next);
         } else {
            return s;
         }        
      }
        
      /// <summary>
      /// The quotes stay in the result, so "\"a.b\".c" with "." gives "\"a.b\"".
      /// </summary>
      public static String FirstWord(String s, String delims, SearchOptions options) {
         int next = FindIndex(s, delims.ToCharArray(), options, '"', '"', 0, s.Length - 1);
         if (next > -1) {
            return s.Substring(0, next);
         } else {
            return s;
         }        
      }
      
      /// <summary>
      /// Same cut as the previous overload, and delim reports the character that ended the word, or
      /// '\0' if none did.
      /// </summary>
      public static String FirstWord(String s, String delims, SearchOptions options, out Char delim) {
         int next = FindIndex(s, delims.ToCharArray(), options, '"', '"', 0, s.Length - 1, out delim);
         if (next > -1) {
            return s.Substring(0, next);
         } else {
            return s;
         }
      }
      
      /// <summary>
      /// Walks back from the end. "a.b.c" with "." gives "c", and a string with no unquoted
      /// delimiter is returned whole.
      /// </summary>
      public static String LastWord(String s, String delims, SearchOptions options) {
         int next = FindIndex(s, delims.ToCharArray(), options, '"', '"', s.Length - 1, 0);
         if (next > -1) {
            return s.Substring(next + 1);
         } else {
            return s;
         }        
      }

      /// <summary>
      /// Text after the last delimiter, or the whole string when there is none.
      /// </summary>
      public static String LastWord(String s, Char wordDelim) {
         int next = s.LastIndexOf(wordDelim);
         if (next > -1) {
            return s.Substring(next + 1);
         } else {
            return s;
         }        
      }        

      /// <summary>
      /// An empty input gives an empty array. Otherwise each piece lies between delimiters found
      /// outside quotes: "a.\"b.c\".d" splits into a, "b.c" and d.
      /// </summary>
      public static string[] Split(string s, string delims, SearchOptions searchOptions) {
         int last = s.Length - 1;
         if (last < 0) {
            return new string[0];
         }

         char[] searchChars = delims.ToCharArray();         
         StringArray array = new StringArray();         
         // Both start at -1 so the first pass begins at index 0. Each later pass begins one past
         // the delimiter the previous pass found.
         int i = -1;
         int j = -1;

         // The loop stops once FindIndex returns -1, which makes j less than i. A trailing
         // delimiter therefore yields a final empty piece.
         while (i <= j) {
            i = j + 1;
            j = (i > last) ? -1 : FindIndex(s, searchChars, searchOptions, '"', '"', i, last);
            // The last piece runs to the end of the string, and each other piece stops just before
            // its delimiter. Adjacent delimiters give an empty piece: "a..b" splits into a, "" and
            // b.
            int end = (j == -1) ? last : j - 1;
            array.Append(s.Substring(i, end - i + 1));
         }

         return array.ToArray();
      }

      /// <summary>
      /// An empty string throws. A delimiter in the last position has no following character, so it
      /// is left unchanged.
      /// </summary>
      public static string CapAllWords(string s, Char wordDelim) {
         Char[] chars = s.ToCharArray();
          
         chars[0] = Char.ToUpper(chars[0]);
         // The loop stops one short of the end so that chars[i + 1] stays in range. "vm_power_on"
         // with '_' becomes "Vm_Power_On".
         for (int i = 1; i < chars.Length - 1; i++) {
            if (chars[i] == wordDelim) {
               chars[i + 1] = Char.ToUpper(chars[i + 1]);
            }
         }

         return new string(chars);
      }

      /// <summary>
      /// Mirrors CapAllWords with lower case: "Vm.Power" with '.' becomes "vm.power", and an empty
      /// string throws at chars[0].
      /// </summary>
      public static string UncapAllWords(string s, Char wordDelim) {
         Char[] chars = s.ToCharArray();
          
         chars[0] = Char.ToLower(chars[0]);
         for (int i = 1; i < chars.Length - 1; i++) {
            if (chars[i] == wordDelim) {
               chars[i + 1] = Char.ToLower(chars[i + 1]);
            }
         }

         return new string(chars);
      }
   }
}
