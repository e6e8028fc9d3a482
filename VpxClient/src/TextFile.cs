namespace VpxClient
{
   using EvteTo.CustomControls;
   using VpxClient.Common.Util;

    /// <summary>
    /// Text file whose fields are padded to a fixed width and laid out in columns.
    /// </summary>
    public class TextFile : FormatedFile
    {

        public const int DEFAULT_padding = 20;                // default padding in textfile

        private int mypadding;                              // the customized padding in textFile

        public
            TextFile(string fileName, int numCols, int padding)
            : base(fileName, numCols)
        {
            mypadding = padding; // customized padding
        }

        public
            TextFile(string fileName, int numCols)
            : base(fileName, numCols)
        {
            mypadding = DEFAULT_padding; // default padding
        }

        public override void
        Add(string field)
        {
            Add(field, mypadding); // padding given at construction
        }

        public override void
        Add(string field, int padding)
        {
            // A line break is appended after the field whenever mLocation is a multiple of
            // mNumCols; zero columns makes the modulo throw.
            if (mLocation % mNumCols == 0) // mLocation=mNumCols, add new line
                mTextOut.Append(field.PadRight(padding) + "\r\n");
            else // no change line
                mTextOut.Append(field.PadRight(padding));
            mLocation++;
        }


    }
}
