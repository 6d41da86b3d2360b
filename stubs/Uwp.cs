// A plain stand-in for UWP's XAML framework, which does not run here. It holds only the types and
// members App2 names; its elements keep what the app sets and draw nothing, and Window.Activate
// prints the window's element tree, one element a line, where UWP would show the window.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using static System.FormattableString;

namespace Windows.Foundation
{
    public struct Point
    {
        public Point(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
        public override string ToString() => Invariant($"({X},{Y})");
    }
}

namespace Windows.UI
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    public static class Colors
    {
        public static Color Aqua => Named();
        public static Color Azure => Named();
        public static Color Bisque => Named();
        public static Color Black => Named();
        public static Color Blue => Named();
        public static Color Brown => Named();
        public static Color BurlyWood => Named();
        public static Color CadetBlue => Named();
        public static Color Chartreuse => Named();
        public static Color DarkGreen => Named();
        public static Color DarkKhaki => Named();
        public static Color DarkOliveGreen => Named();
        public static Color DarkRed => Named();
        public static Color DimGray => Named();
        public static Color DodgerBlue => Named();
        public static Color Firebrick => Named();
        public static Color FloralWhite => Named();
        public static Color Gold => Named();
        public static Color Goldenrod => Named();
        public static Color Green => Named();
        public static Color IndianRed => Named();
        public static Color LavenderBlush => Named();
        public static Color LemonChiffon => Named();
        public static Color Red => Named();
        public static Color Silver => Named();
        public static Color WhiteSmoke => Named();

        private static Color Named([CallerMemberName] string name = "")
        {
            System.Drawing.Color known = System.Drawing.Color.FromName(name);
            return new Color { A = known.A, R = known.R, G = known.G, B = known.B };
        }
    }
}

namespace Windows.UI.Core
{
}

namespace Windows.UI.Xaml
{
    public struct Thickness
    {
        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
        public override string ToString() => Invariant($"{Left},{Top},{Right},{Bottom}");
    }

    public enum HorizontalAlignment { Left, Center, Right, Stretch }

    public enum VerticalAlignment { Top, Center, Bottom, Stretch }

    public class UIElement
    {
        // What the app set, by property name, in the order it was first set.
        private readonly Dictionary<string, object> set = new Dictionary<string, object>();

        protected T Get<T>(T unset = default, [CallerMemberName] string name = "") =>
            set.TryGetValue(name, out object value) ? (T)value : unset;

        protected void Keep(object value, [CallerMemberName] string name = "") => set[name] = value;

        internal virtual IEnumerable<UIElement> Below => set.Values.OfType<UIElement>();

        internal void Print(int depth)
        {
            IEnumerable<string> values = set.Where(pair => !(pair.Value is UIElement))
                .Select(pair => Invariant($"{pair.Key}={pair.Value}"));
            string line = GetType().Name + " " + string.Join("; ", values);
            Console.WriteLine(new string(' ', 2 * depth) + line.TrimEnd());
            foreach (UIElement element in Below)
                element.Print(depth + 1);
        }
    }

    public class FrameworkElement : UIElement
    {
        public double Width { get => Get(double.NaN); set => Keep(value); }
        public double Height { get => Get(double.NaN); set => Keep(value); }
        public Thickness Margin { get => Get<Thickness>(); set => Keep(value); }
        public HorizontalAlignment HorizontalAlignment { get => Get(HorizontalAlignment.Stretch); set => Keep(value); }
        public VerticalAlignment VerticalAlignment { get => Get(VerticalAlignment.Stretch); set => Keep(value); }
    }

    public sealed class Window
    {
        public static Window Current { get; } = new Window();
        public UIElement Content { get; set; }

        public void Activate() => Content?.Print(0);
    }
}

namespace Windows.UI.Xaml.Controls
{
    using Windows.UI.Xaml.Media;
    using Windows.UI.Xaml.Navigation;

    public class Page : FrameworkElement
    {
        public UIElement Content { get => Get<UIElement>(); set => Keep(value); }

        // Stands in for the method UWP's markup compiler generates from the page's XAML.
        protected void InitializeComponent() { }

        protected virtual void OnNavigatedTo(NavigationEventArgs e) { }

        internal void NavigatedTo(NavigationEventArgs e) => OnNavigatedTo(e);
    }

    public class Frame : FrameworkElement
    {
        public object Content { get => Get<object>(); set => Keep(value); }

        // Creates the page, shows it and tells it that it was navigated to, as UWP does.
        public bool Navigate(Type sourcePageType, object parameter)
        {
            Page page = (Page)Activator.CreateInstance(sourcePageType);
            Content = page;
            // The parameter is dropped and the event args carry nothing, unlike UWP, whose
            // NavigationEventArgs.Parameter hands the page the value given to Navigate, so
            // MainPage never receives the launch arguments here. UWP's Navigate can also return
            // false; this stub always returns true.
            page.NavigatedTo(new NavigationEventArgs());
            return true;
        }
    }

    public class Grid : FrameworkElement
    {
        public Brush Background { get => Get<Brush>(); set => Keep(value); }
        /// <summary>
        /// Children is a plain List here, where UWP uses a UIElementCollection.
        /// </summary>
        public List<UIElement> Children { get; } = new List<UIElement>();

        internal override IEnumerable<UIElement> Below => base.Below.Concat(Children);
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get => Get<string>(); set => Keep(value); }
    }
}

namespace Windows.UI.Xaml.Media
{
    using Windows.Foundation;

    public class Brush
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
        public override string ToString() => Color.ToString();
    }

    public class PointCollection : List<Point>
    {
        public override string ToString() => string.Join(" ", this);
    }
}

namespace Windows.UI.Xaml.Shapes
{
    using Windows.UI.Xaml.Media;

    public class Shape : FrameworkElement
    {
        public Brush Fill { get => Get<Brush>(); set => Keep(value); }
        public Brush Stroke { get => Get<Brush>(); set => Keep(value); }
        public double StrokeThickness { get => Get(1.0); set => Keep(value); }
    }

    public sealed class Line : Shape
    {
        public double X1 { get => Get<double>(); set => Keep(value); }
        public double Y1 { get => Get<double>(); set => Keep(value); }
        public double X2 { get => Get<double>(); set => Keep(value); }
        public double Y2 { get => Get<double>(); set => Keep(value); }
    }

    public sealed class Rectangle : Shape
    {
    }

    public sealed class Ellipse : Shape
    {
    }

    public sealed class Polygon : Shape
    {
        public Polygon() { Points = new PointCollection(); }
        /// <summary>
        /// The setter is private here, unlike UWP, whose Polygon.Points and Polyline.Points can be
        /// replaced by callers; code compiled against this stub can only fill the collection it
        /// starts with.
        /// </summary>
        public PointCollection Points { get => Get<PointCollection>(); private set => Keep(value); }
    }

    public sealed class Polyline : Shape
    {
        public Polyline() { Points = new PointCollection(); }
        public PointCollection Points { get => Get<PointCollection>(); private set => Keep(value); }
    }
}

namespace Windows.UI.Xaml.Navigation
{
    public class NavigationEventArgs
    {
    }
}
