using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI;
using Windows.UI.Xaml.Shapes;
using Windows.Foundation;
using Windows.UI.Xaml.Navigation;


namespace App2
{
    public sealed partial class MainPage : Page
    {
        public MainPage()
        {
            this.InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

            // Grid children later in the Children collection draw over earlier ones, so im3's
            // stars paint on top of im1's shapes, and im1 must run first because only it sets the
            // background.
            Grid grid = new Grid();
            im1(grid);
            im3(grid);
            // Replacing the page content discards the lGrid from the XAML, so shapes show only if
            // they are added to this code-built grid.
            this.Content = grid;
        }
        //Parameters: grid to add in line, starting point, ending Point, color and thickness of the line
        //Types: Grid, Point, SolidColorBrush, and double
        //Returns void; but Adds Line to Grid
        //Does not throw exceptions
        private void DrawLine(Grid p, Point start, Point end, SolidColorBrush color, double thickness)
        {
            Line myLine = new Line();
            myLine.X1 = start.X;
            myLine.Y1 = start.Y;

            myLine.X2 = end.X;
            myLine.Y2 = end.Y;

            myLine.Stroke = color;
            myLine.StrokeThickness = thickness;

            p.Children.Add(myLine);
        }
        //Parameters: grid to add in Rectangle, position, height, width, fill color, outline, thickness of Rectangle's outline
        //Types: Grid, Thickness, double, SolidColorBrush, SolidColorBrush, double
        //Returns void; but Adds Rectangle to Grid
        //Does not throw exceptions

        private void DrawRectangle(Grid p, Thickness position, double height, double width, SolidColorBrush fill, SolidColorBrush stroke, double thickness)
        {
            Rectangle myRectangle = new Rectangle();
            // Margin places the rectangle's top-left corner only because the alignment is
            // Left/Top; without it the Grid would centre the fixed-size rectangle inside the
            // margin-shrunk area.
            myRectangle.HorizontalAlignment = HorizontalAlignment.Left;
            myRectangle.VerticalAlignment = VerticalAlignment.Top;
            myRectangle.Margin = position;
            myRectangle.Width = width;
            myRectangle.Height = height;
            myRectangle.Stroke = stroke;
            myRectangle.Fill = fill;
            myRectangle.StrokeThickness = thickness;
            p.Children.Add(myRectangle);
        }
        //Parameters: grid to add in TextBlock, height, position, and text to display on TextBlock
        //Types: Grid, double, Thickness, and string
        //Returns void; but Adds TextBlock to Grid
        //Does not throw exceptions

        private void DrawTextBlock(Grid p, double height, Thickness thickness, string text)
        {
            TextBlock myTextBox = new TextBlock();
            myTextBox.Height = height;
            myTextBox.HorizontalAlignment = HorizontalAlignment.Left;
            myTextBox.Margin = thickness;
            myTextBox.Text = text;
            p.Children.Add(myTextBox);
        }
        //Parameters: grid to add in Ellipse, position, height, width, fill color, outline, thickness of Ellipse's outline
        //Types: Grid, Thickness, double, SolidColorBrush, SolidColorBrush, double
        //Returns void; but Adds Ellipse to Grid
        //Does not throw exceptions

        private void DrawEllipse(Grid p, Thickness position, double height, double width, SolidColorBrush fill, SolidColorBrush stroke, double thickness)
        {
            Ellipse myEllipse = new Ellipse();
            myEllipse.Fill = fill;
            myEllipse.StrokeThickness = thickness;
            myEllipse.Stroke = stroke;
            myEllipse.Width = width;
            myEllipse.Height = height;
            // Margin places the ellipse's top-left corner only because the alignment is Left/Top,
            // as for the rectangle.
            myEllipse.HorizontalAlignment = HorizontalAlignment.Left;
            myEllipse.VerticalAlignment = VerticalAlignment.Top;
            myEllipse.Margin = position;
            p.Children.Add(myEllipse);
        }
        //Parameters: grid to add in Polygon, fill color, outline, thickness of Polygon's outline, number of points and the points
        //Types: Grid, SolidColorBrush, SolidColorBrush, double, integer and Point Array
        //Returns void; but Adds Polygon to Grid
        //Does not throw exceptions

        private void DrawPolygon(Grid p, SolidColorBrush fill, SolidColorBrush stroke, double thickness, int numberOfpoints, Point[] pts)
        {
            Polygon myPolygon = new Polygon();
            myPolygon.Stroke = stroke;
            myPolygon.StrokeThickness = thickness;
            myPolygon.Fill = fill;
            // Only the first numberOfpoints entries of pts are used, so numberOfpoints must not
            // exceed pts.Length or the index goes out of range.
            for (int x = 0; x < numberOfpoints; x++)
                myPolygon.Points.Add(pts[x]);
            p.Children.Add(myPolygon);
        }
        //Parameters: grid to add in Polyline, outline, thickness of Polyline's outline, number of points and the points
        //Types: Grid, SolidColorBrush, double, integer and Point Array
        //Returns void; but Adds Polyline to Grid
        //Does not throw exceptions

        private void DrawPolyline(Grid p, SolidColorBrush stroke, double thickness, int numberOfpoints, Point[] pts)
        {
            Polyline myPolyline = new Polyline();
            myPolyline.Stroke = stroke;
            myPolyline.StrokeThickness = thickness;
            // Only the first numberOfpoints entries of pts are used, so numberOfpoints must not
            // exceed pts.Length or the index goes out of range.
            for (int x = 0; x < numberOfpoints; x++)
                myPolyline.Points.Add(pts[x]);
            p.Children.Add(myPolyline);
        }

        //Functions to draw different Grids according to types of shapes drawn on them


        private void im1(Grid myGrid)
        {
            myGrid.Background = new SolidColorBrush(Windows.UI.Colors.DarkOliveGreen);
            DrawLine(myGrid, new Point(10, 10), new Point(200, 200), new SolidColorBrush(Windows.UI.Colors.Aqua), 5);
            DrawLine(myGrid, new Point(500, 100), new Point(200, 700), new SolidColorBrush(Windows.UI.Colors.Azure), 6);

            DrawRectangle(myGrid, new Thickness(10, 10, 0, 0), 100, 100, new SolidColorBrush(Windows.UI.Colors.Bisque), new SolidColorBrush(Windows.UI.Colors.Blue), 10);
            DrawRectangle(myGrid, new Thickness(100, 210, 0, 0), 340, 100, new SolidColorBrush(Windows.UI.Colors.Brown), new SolidColorBrush(Windows.UI.Colors.BurlyWood), 7);

            DrawEllipse(myGrid, new Thickness(300, 400, 0, 0), 40, 60, new SolidColorBrush(Windows.UI.Colors.DimGray), new SolidColorBrush(Windows.UI.Colors.DodgerBlue), 5);
            DrawEllipse(myGrid, new Thickness(400, 500, 0, 0), 100, 100, new SolidColorBrush(Windows.UI.Colors.Firebrick), new SolidColorBrush(Windows.UI.Colors.FloralWhite), 10);


            Point[] pts = {new Point(400,10), new Point(500, 80),
            new Point(600,120), new Point(100, 90)};
            // Four points give three open segments; the shape is not closed back to (400,10).
            DrawPolyline(myGrid, new SolidColorBrush(Windows.UI.Colors.LemonChiffon), 9, 4, pts);
        }

        private void im2(Grid myGrid)
        {
            myGrid.Background = new SolidColorBrush(Windows.UI.Colors.CadetBlue);

            //House
            DrawEllipse(myGrid, new Thickness(0, 500, 0, 0), 1000, 1366, new SolidColorBrush(Windows.UI.Colors.Green), new SolidColorBrush(Windows.UI.Colors.DarkGreen), 5);
            DrawRectangle(myGrid, new Thickness(400, 250, 0, 0), 350, 500, new SolidColorBrush(Windows.UI.Colors.WhiteSmoke), new SolidColorBrush(Windows.UI.Colors.Silver), 5);
            DrawRectangle(myGrid, new Thickness(565, 400, 0, 0), 200, 140, new SolidColorBrush(Windows.UI.Colors.BurlyWood), new SolidColorBrush(Windows.UI.Colors.DarkKhaki), 5);

            //Windows
            DrawRectangle(myGrid, new Thickness(435, 400, 0, 0), 100, 100, new SolidColorBrush(Windows.UI.Colors.Chartreuse), new SolidColorBrush(Windows.UI.Colors.DarkKhaki), 5);
            DrawRectangle(myGrid, new Thickness(725, 400, 0, 0), 100, 100, new SolidColorBrush(Windows.UI.Colors.Chartreuse), new SolidColorBrush(Windows.UI.Colors.DarkKhaki), 5);

            //Roof
            Point[] pts = {new Point(350,248), new Point(950, 248), new Point(650, 100), new Point(350,248)};
            DrawPolygon(myGrid, new SolidColorBrush(Windows.UI.Colors.Red), new SolidColorBrush(Windows.UI.Colors.DarkRed), 5, 4, pts);

            //Door handle
            DrawLine(myGrid, new Point(580, 500), new Point(605, 500), new SolidColorBrush(Windows.UI.Colors.Black), 4);
        }
        private void im3(Grid myGrid)
        {

            // The eleven points alternate outer tips and inner corners of a five-pointed star, and
            // the repeated last point adds nothing since a Polygon closes itself.
            Point[] pts2 = {new Point(840,160), new Point(890, 300),
            new Point(1060,300), new Point(930, 390), new Point(980,535),
            new Point(840, 450), new Point(705, 535), new Point(755,390), new Point(621, 300),
            new Point(790, 300), new Point(840, 160)};
            DrawPolygon(myGrid, new SolidColorBrush(Windows.UI.Colors.Gold), new SolidColorBrush(Windows.UI.Colors.Goldenrod), 5, 11, pts2);


            // The last point repeats the first because a Polyline, unlike a Polygon, does not
            // close its own outline.
            Point[] pts3 = {new Point(340,160), new Point(390, 300),
            new Point(560,300), new Point(430, 390), new Point(580,535),
            new Point(340, 450), new Point(205, 535), new Point(255,390), new Point(121, 300),
            new Point(290, 300), new Point(340, 160)};
            DrawPolyline(myGrid, new SolidColorBrush(Windows.UI.Colors.IndianRed), 5, 11, pts3);
        }
        private void im4(Grid myGrid)
        {
            // These are the five outer tips from im3's gold star, taken every second one, e.g.
            // (840,160) then (980,535) then (621,300), so the edges cross into a pentagram.
            Point[] pts5 = {new Point(840,160),new Point(980,535),
            new Point(621, 300), new Point(1060, 300), new Point(705, 535),
            new Point(840, 160)};
            // With the Polygon's default EvenOdd fill rule, the centre pentagon of the crossing
            // star is left unfilled.
            DrawPolygon(myGrid, new SolidColorBrush(Windows.UI.Colors.Gold), new SolidColorBrush(Windows.UI.Colors.Goldenrod), 5, 6, pts5);


            Point[] pts6 = {new Point(340,160), new Point(580, 535),
            new Point(121,300), new Point(560, 300), new Point(205, 535), new Point(340, 160)};
            DrawPolyline(myGrid, new SolidColorBrush(Windows.UI.Colors.LavenderBlush), 5, 6, pts6);
        }
    }
}
