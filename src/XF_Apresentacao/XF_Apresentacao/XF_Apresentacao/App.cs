/*
 * Starts the app by showing PaginaInicial as the root of a navigation stack.
 */
using Xamarin.Forms;

namespace XF_Apresentacao
{
    public class App : Application
    {
        public App()
        {
            MainPage = new NavigationPage(new PaginaInicial());
        }
    }
}
