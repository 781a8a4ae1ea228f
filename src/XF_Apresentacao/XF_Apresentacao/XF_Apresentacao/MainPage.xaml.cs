/*
 * A splash page centres an image on a pale background, plays a chained run of scale, move and
 * rotate animations when it appears, then replaces the app's root page with MainPage inside a
 * NavigationPage. MainPage only loads its XAML content.
 */
using System;

using Xamarin.Forms;

namespace XF_Apresentacao
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
        }
    }

    public class PaginaInicial : ContentPage
    {
        private Image splashImage;

        public PaginaInicial()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            var layout = new AbsoluteLayout();

            splashImage = new Image()
            {
                Source = "maco1b.jpg",
                WidthRequest = 299,
                HeightRequest = 54
            };

            AbsoluteLayout.SetLayoutFlags(splashImage, AbsoluteLayoutFlags.PositionProportional);
            // PositionProportional makes 0.5, 0.5 mean the centre of the layout, while AutoSize
            // sizes the image from its 299x54 request.
            AbsoluteLayout.SetLayoutBounds(splashImage, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            layout.Children.Add(splashImage);

            BackgroundColor = Color.FromHex("#f0f8ff");

            Content = layout;
        }

        /// <summary>
        /// Each await waits for its animation to end, so the steps run in order: 2000 ms plus eight
        /// of 1500 ms, 14 s before the page swap.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await splashImage.ScaleTo(1, 2000);
            await splashImage.ScaleTo(0.1, 1500, Easing.Linear);
            await splashImage.ScaleTo(0.9, 1500, Easing.Linear);
            await splashImage.ScaleTo(10, 1500, Easing.Linear);
            await splashImage.TranslateTo(0, 200, 1500, Easing.BounceIn);
            await splashImage.ScaleTo(2, 1500, Easing.CubicIn);
            await splashImage.RotateTo(360, 1500, Easing.SinInOut);
            await splashImage.ScaleTo(1, 1500, Easing.CubicOut);
            // TranslateTo offsets are absolute, so going from +200 to -200 moves the image 400
            // units up.
            await splashImage.TranslateTo(0, -200, 1500, Easing.BounceOut);

            Application.Current.MainPage = new NavigationPage(new MainPage());
        }
    }
}
