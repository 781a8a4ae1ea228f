// Stand-in for Xamarin.Forms and the phone: nothing is drawn, no easing curve, no layout pass.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    public class Application
    {
        public static Application Current;
        public Application() { Current = this; }
        public Page MainPage { get; set { field = value; Console.WriteLine(value); value.SendAppearing(); } }
        static void Main() { new XF_Apresentacao.App(); Thread.Sleep(-1); }
    }

    public class VisualElement
    {
        public double Scale = 1, Rotation, TranslationX, TranslationY, WidthRequest, HeightRequest;
        public Color BackgroundColor;

        /// <summary>
        /// Unlike Xamarin.Forms, which animates step by step along the easing curve, this stub
        /// ignores easing, waits the full length, then jumps to the target; RotateTo and
        /// TranslateTo do the same.
        /// </summary>
        public async Task<bool> ScaleTo(double scale, uint length, Easing easing = null) { await Task.Delay((int)length); Scale = scale; return false; }
        public async Task<bool> RotateTo(double rotation, uint length, Easing easing = null) { await Task.Delay((int)length); Rotation = rotation; return false; }
        public async Task<bool> TranslateTo(double x, double y, uint length, Easing easing = null) { await Task.Delay((int)length); TranslationX = x; TranslationY = y; return false; }
    }

    public class View : VisualElement { }
    public class Image : View { public string Source; }

    public class Page : VisualElement
    {
        protected virtual void OnAppearing() { }
        public virtual void SendAppearing() => OnAppearing();
        protected void InitializeComponent() { }
    }

    public class ContentPage : Page { public View Content; }

    public class NavigationPage : Page
    {
        public Page RootPage;
        public NavigationPage(Page root) { RootPage = root; }
        /// <summary>
        /// This stub does nothing, whereas Xamarin.Forms shows or hides the page's navigation bar.
        /// </summary>
        public static void SetHasNavigationBar(Page page, bool value) { }
        public override void SendAppearing() => RootPage.SendAppearing();
        public override string ToString() => RootPage.ToString();
    }

    public class AbsoluteLayout : View
    {
        public const double AutoSize = -1;
        public List<View> Children = new();
        public static void SetLayoutFlags(View view, AbsoluteLayoutFlags flags) { }
        public static void SetLayoutBounds(View view, Rectangle bounds) { }
    }

    public enum AbsoluteLayoutFlags { PositionProportional }
    public record struct Rectangle(double X, double Y, double Width, double Height);
    public record struct Color(string Hex) { public static Color FromHex(string hex) => new(hex); }
    public class Easing { public static Easing Linear, BounceIn, BounceOut, CubicIn, CubicOut, SinInOut; }
}
