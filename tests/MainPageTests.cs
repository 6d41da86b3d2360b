/*
 * Each test starts the app through its assembly's entry point, then walks Window.Current to its
 * Frame, the MainPage in it and that page's Grid, and checks the grid's background and its nine
 * children: seven part B shapes, then the two part C stars. Window.Current is one shared static
 * instance whose Content each launch replaces, so every test checks the tree its own launch built.
 * Each launch also prints that tree to the console, since the entry point activates the window.
 */
using System.Linq;
using Windows.Foundation;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Shapes;
using Xunit;

namespace App2.Tests
{
    public class MainPageTests
    {
        // Starts App2 through its own entry point and returns the grid its window shows.
        private static Grid Launch()
        {
            // Main is static, so the target is null; the outer array is the argument list and the
            // inner string array becomes Main's single args parameter.
            typeof(MainPage).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "a", "b" } });
            // Each Assert.IsType checks the exact type and returns the cast value, so a failure
            // names the level of the tree that is wrong.
            Frame frame = Assert.IsType<Frame>(Window.Current.Content);
            MainPage page = Assert.IsType<MainPage>(frame.Content);
            return Assert.IsType<Grid>(page.Content);
        }

        private static Color ColorOf(Brush brush) => Assert.IsType<SolidColorBrush>(brush).Color;

        [Fact]
        public void Launch_ShowsMainPageWithDarkOliveGreenGrid()
        {
            Grid grid = Launch();

            Assert.Equal(Colors.DarkOliveGreen, ColorOf(grid.Background));
            // Nine is the seven part B shapes plus the two part C stars, which is why the other
            // tests split the children with Take(7) and Skip(7).
            Assert.Equal(9, grid.Children.Count);
        }

        [Fact]
        public void PartB_DrawsIm1ShapesInOrderAtTheirPositions()
        {
            var shapes = Launch().Children.Take(7).ToList();

            Line line = Assert.IsType<Line>(shapes[0]);
            // Comparing tuples checks all five values in one assertion and shows them all when it
            // fails.
            Assert.Equal((10.0, 10.0, 200.0, 200.0, 5.0), (line.X1, line.Y1, line.X2, line.Y2, line.StrokeThickness));
            Assert.Equal(Colors.Aqua, ColorOf(line.Stroke));
            line = Assert.IsType<Line>(shapes[1]);
            Assert.Equal((500.0, 100.0, 200.0, 700.0, 6.0), (line.X1, line.Y1, line.X2, line.Y2, line.StrokeThickness));
            Assert.Equal(Colors.Azure, ColorOf(line.Stroke));

            // AssertPlaced takes height before width, so here the second rectangle is 340 high and
            // 100 wide, and the first ellipse below is 40 high and 60 wide.
            AssertPlaced<Rectangle>(shapes[2], new Thickness(10, 10, 0, 0), 100, 100, Colors.Bisque, Colors.Blue, 10);
            AssertPlaced<Rectangle>(shapes[3], new Thickness(100, 210, 0, 0), 340, 100, Colors.Brown, Colors.BurlyWood, 7);
            AssertPlaced<Ellipse>(shapes[4], new Thickness(300, 400, 0, 0), 40, 60, Colors.DimGray, Colors.DodgerBlue, 5);
            AssertPlaced<Ellipse>(shapes[5], new Thickness(400, 500, 0, 0), 100, 100, Colors.Firebrick, Colors.FloralWhite, 10);

            Polyline polyline = Assert.IsType<Polyline>(shapes[6]);
            // The points are compared one by one, in order; Point is a struct, so equal
            // coordinates make equal points.
            Assert.Equal(new[] { new Point(400, 10), new Point(500, 80), new Point(600, 120), new Point(100, 90) }, polyline.Points);
            Assert.Equal(Colors.LemonChiffon, ColorOf(polyline.Stroke));
            Assert.Equal(9, polyline.StrokeThickness);
        }

        [Fact]
        public void PartC_DrawsBothStarsAfterPartB()
        {
            var shapes = Launch().Children.Skip(7).ToList();

            Polygon gold = Assert.IsType<Polygon>(shapes[0]);
            Assert.Equal(11, gold.Points.Count);
            // Only the count and the third point of the gold star are pinned; the other points are
            // left free.
            Assert.Equal(new Point(1060, 300), gold.Points[2]);
            Assert.Equal(Colors.Gold, ColorOf(gold.Fill));
            Assert.Equal(Colors.Goldenrod, ColorOf(gold.Stroke));

            Polyline red = Assert.IsType<Polyline>(shapes[1]);
            Assert.Equal(11, red.Points.Count);
            Assert.Equal(new Point(560, 300), red.Points[2]);
            // A Polyline does not close itself, so its eleventh point repeats the first to close
            // the red star's outline.
            Assert.Equal(red.Points[0], red.Points[10]);
            Assert.Equal(Colors.IndianRed, ColorOf(red.Stroke));
        }

        // A rectangle or ellipse stands at its margin's top-left corner only when aligned Left/Top.
        private static void AssertPlaced<T>(UIElement element, Thickness position, double height, double width,
            Color fill, Color stroke, double thickness) where T : Shape
        {
            T shape = Assert.IsType<T>(element);
            // Thickness is a struct, so all four sides must match, including the zero right and
            // bottom.
            Assert.Equal(position, shape.Margin);
            Assert.Equal(HorizontalAlignment.Left, shape.HorizontalAlignment);
            Assert.Equal(VerticalAlignment.Top, shape.VerticalAlignment);
            Assert.Equal((height, width, thickness), (shape.Height, shape.Width, shape.StrokeThickness));
            Assert.Equal(fill, ColorOf(shape.Fill));
            Assert.Equal(stroke, ColorOf(shape.Stroke));
        }
    }
}
