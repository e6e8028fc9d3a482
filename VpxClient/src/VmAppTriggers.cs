using System.Windows.Forms;

namespace VpxClient
{
}
