using System.Windows;

namespace _2253Player
{
    public partial class App : Application
    {
    }
}
