using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace App2
{
    // Starts App2 as UWP's App.OnLaunched does: a Frame becomes the window's content, navigates
    // to MainPage with the launch arguments, and the window is activated.
    sealed class App
    {
        static void Main(string[] args)
        {
            Frame rootFrame = new Frame();
            Window.Current.Content = rootFrame;
            rootFrame.Navigate(typeof(MainPage), string.Join(" ", args));
            Window.Current.Activate();
        }
    }
}
