/*
 * Writes names and "key = value" lines to a StreamWriter as an indented outline. Each pushed
 * non-empty prefix writes its word and indents further lines by three spaces, and each pop undoes
 * one push. StartNewPrefix saves the current indentation and last name, then starts again at
 * column zero. RestorePreviousPrefix brings them back, so the two calls must be paired. Reading
 * output through GetOutput is not supported.
 */
namespace VirtualInfrastructure.Utils {
   using System;
   using System.IO;
   using System.Collections.Generic;

   public class NamedStringStream : NamedStringPipe {
      private StreamWriter mSW;
      private static string Indent = "   ";

      string mIndentation = "";
      private string mLastInputName = "";
      StringArray mPrefixes = new StringArray(1);
      /// <summary>
      /// Holds one entry per PushNamePrefix, so PopNamePrefix removes indentation only for pushes
      /// that added it; empty words push false.
      /// </summary>
      Stack<bool> mIndentAdded = new Stack<bool>();
      

      public NamedStringStream(StreamWriter sw) : base() {
         mSW = sw;
      }

      public bool PushNamePrefix(String word) {
         mIndentAdded.Push(word.Length != 0);
         if (word.Length != 0) {
            // avoid printing A redundantly if the next line is A.B.C
            if (word != mLastInputName) {
               mSW.WriteLine(mIndentation + word);
            }
            mIndentation += Indent;
         }

         return true;
      }

      public bool PushNamePrefix(string name, ref object auxiliaryTag)
      {
          return PushNamePrefix(name);
      }

      public void PopNamePrefix() {
         // With an empty stack, an indent is still removed.
         if (mIndentAdded.Count == 0 || mIndentAdded.Pop())
            mIndentation = StringOps.RemoveEndChars(mIndentation, Indent.Length);
      }


      public void StartNewPrefix() {
         // Saved as one string, for example "      B": the indentation followed by the last name.
         mPrefixes.Append(mIndentation + mLastInputName);
         mIndentation = "";
         mLastInputName = "";
      }


      public void RestorePreviousPrefix() {
         Diagnostics.Assert((mPrefixes.Count > 0),
                              "unmatching RestorePreviousPrefix() call");

         string savePrefix = mPrefixes[mPrefixes.Count - 1];
         mPrefixes.RemoveAt(mPrefixes.Count - 1);

         // Trimming leading whitespace splits the saved string again: "      B" gives the last
         // name "B" and an indentation of six spaces.
         mLastInputName = savePrefix.TrimStart((Char[]) null);
         mIndentation = StringOps.RemoveEndChars(savePrefix, mLastInputName.Length);
      }

      public string GetPrefixedName(string name)
      {
          return mIndentation + name;
      }

      public void SetInput(string key, string val) {
         // An empty value writes the key alone, as a heading line.
         if (val.Length > 0) {
            mSW.WriteLine(mIndentation + key + " = " + val);
         } else {
            mSW.WriteLine(mIndentation + key);
         }

         mLastInputName = key;
      }

      public string GetOutput(string key) {
         Diagnostics.Assert(false, "Can't read command output");
         return null;
      }
   }
}
