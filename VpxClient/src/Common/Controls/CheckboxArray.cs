/*
 * Keeps a typed, index-addressable list of CheckBox controls on top of CollectionBase.
 */
namespace VpxClient.Common.Controls
{
    using System.Collections;
    using System.Windows.Forms;


    public class CheckboxArray : CollectionBase
    {
        public CheckboxArray()
        {
        }

        /// <summary>
        /// Casts the stored item back to CheckBox. Add accepts only CheckBox, so the cast holds for
        /// items added through it.
        /// </summary>
        public CheckBox this[ int ix ] 
        {
            get {
                return (CheckBox)List[ix];
            }
        }
        public void Add( CheckBox cb )
        {
            List.Add( cb );
        }
    }
}
