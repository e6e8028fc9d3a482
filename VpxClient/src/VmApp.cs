using System;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient
{
}
