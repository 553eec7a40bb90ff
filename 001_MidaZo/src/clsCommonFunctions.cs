using System.Windows;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MidaZo
{
}
