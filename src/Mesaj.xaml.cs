/*
 * A WPF user control that shows message bubbles in a stack panel. The user drags the panel to
 * scroll it, and bounce animations pull it back inside its bounds when released. additem lays out
 * an AltMesaj bubble, puts it into a row grid inside Stack1, adds to the running row width and
 * height totals, and moves Stack1.Margin so the newest row is in view. The mouse handlers scroll
 * by editing Stack1.Margin; on release they start storyboards built in UserControl_Loaded, and the
 * Completed handlers write the final margin back as a local value. UserControl_Loaded must run
 * before additem, because additem stops AsagiEfek, which Loaded creates.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using System.Text;
using System.Runtime.InteropServices;

namespace IphoneMesaj
{
    /// <summary>
    /// Interaction logic for Mesaj.xaml
    /// </summary>
    public partial class Mesaj : UserControl
    {

        /// <summary>
        /// Fills a 256-byte array with the state of every virtual key, so ToUnicode can take Shift
        /// and Caps Lock into account.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetKeyboardState(byte[] lpKeyState);
        /// <summary>
        /// Translates a key code in the mode given by uMapType; GetCharFromKey uses it to turn a
        /// virtual key into a scan code.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern uint MapVirtualKey(uint uCode,
            MapType uMapType);
        /// <summary>
        /// Writes the characters a key produces into pwszBuff and returns how many it wrote: 0 for
        /// none, and a negative value for a dead key.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ToUnicode(
            uint wVirtKey,
            uint wScanCode,
            byte[] lpKeyState,
            [Out, MarshalAs(UnmanagedType.LPWStr)]
            StringBuilder pwszBuff,
            int cchBuff,
            uint wFlags);
        /// <summary>
        /// Translation modes for MapVirtualKey's uMapType argument; GetCharFromKey passes
        /// MAPVK_VK_TO_VSC.
        /// </summary>
        public enum MapType : uint
        {
            MAPVK_VK_TO_VSC = 0,
            MAPVK_VSC_TO_VK = 1,
            MAPVK_VK_TO_CHAR = 2,
            MAPVK_VSC_TO_VK_EX = 3
        }

        /// <summary>
        /// Registered in the static constructor under the names "OryantasyonP" and "SiraAdediP",
        /// which differ from the CLR wrapper names.
        /// </summary>
        private static DependencyProperty OryantasyonProperty;
        private static DependencyProperty SiraAdediProperty;

        /// <summary>
        /// Only this setter copies the value to Stack1.Orientation, which decides whether dragging
        /// and snap-back work on the X or the Y axis. The metadata has no change callback, so a
        /// value stored through SetValue alone never reaches Stack1.
        /// </summary>
        public Orientation Oryantasyon
        {
            get { return (Orientation)this.GetValue(OryantasyonProperty); }
            set { this.SetValue(OryantasyonProperty, value); Stack1.Orientation = Oryantasyon; }
        }


        /// <summary>
        /// How many messages share one row grid. additem uses it with modulo and division to pick
        /// the row; the default is 1.
        /// </summary>
        public int SiraAdedi
        {
            get { return (int)this.GetValue(SiraAdediProperty); }
            set { this.SetValue(SiraAdediProperty, value); }
        }



        /// <summary>
        /// Runs once per type, before any instance exists, so the routed event and both dependency
        /// properties are registered before the first control is built.
        /// </summary>
        static Mesaj() {
            SeciliNesneDegistiOlayi = EventManager.RegisterRoutedEvent("SeciliNesneDegisti", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Mesaj));

            OryantasyonProperty = DependencyProperty.Register(
"OryantasyonP",
typeof(Orientation),
typeof(Mesaj),

new UIPropertyMetadata(Orientation.Horizontal)
);

            SiraAdediProperty = DependencyProperty.Register(
"SiraAdediP",
typeof(int),
typeof(Mesaj),

new UIPropertyMetadata(1)
  );
        }

        /// <summary>
        /// Kept as fields so their target margins can be changed right before Begin; r1 is the
        /// SagEfek keyframe and r2 the KaydirStory keyframe.
        /// </summary>
        private EasingThicknessKeyFrame r1;
        private EasingThicknessKeyFrame r2;

        /// <summary>
        /// yr is the YukariEfek keyframe and ar1 the AsagiEfek keyframe.
        /// </summary>
        private EasingThicknessKeyFrame yr;
        private EasingThicknessKeyFrame ar1;

        /// <summary>
        /// True from a left press until the release or until the pointer leaves; MouseMove drags
        /// only while it is set.
        /// </summary>
        private bool basili = false;

        /// <summary>
        /// Holds one entry per added message. After each Add, Count - 1 is the new message's index,
        /// which additem uses for the Tag and to choose a row.
        /// </summary>
        Collection<eleman> items = new Collection<eleman>();
        /// <summary>
        /// toplamboy sums row-grid widths and toplamen sums row-grid heights. Both grow only when a
        /// new row grid is created, and temizle sets them back to zero.
        /// </summary>
        double toplamboy;
        double toplamen;
        public Color renk = Color.FromArgb(255, 180, 180, 180);
        Storyboard SolEfek, SagEfek;
        Storyboard YukariEfek, AsagiEfek;
        public Storyboard KaydirStory;
        /// <summary>
        /// Pointer position and Stack1 margins captured at press time. MouseMove offsets from
        /// these, so the drag does not build up error across events.
        /// </summary>
        Point mousep;
        double lfirst, rfirst, yfirst, afirst;
        public object secilideger;
        public object Focuslu;
        /// <summary>
        /// Yeni bir mesaj on değerini başlatır.
        /// </summary>
        public Mesaj()
        {
            InitializeComponent();
        }

        public void additem(string mesaj, Color renk, HorizontalAlignment yasla, bool saggizle)
        {
            // Each Measure/Arrange pair with infinite space lays out the bubble's parts at once,
            // so their ActualWidth and ActualHeight can be read before the bubble joins the visual
            // tree. Example: text of 100x40 and a Path_1 height of 10 give a Path of 100x65, a
            // grid of 100x75, and puts Path_1 and Path_0 at top 55.
            Grid currentgrid;

            AltMesaj currentcontent = new AltMesaj();
            items.Add(new eleman( mesaj ));
            currentcontent.Renk = renk;
            currentcontent.tarih.Content = DateTime.Now.ToString();
            currentcontent.mesajmetin = mesaj;


            currentcontent.textBlock1.Measure(new Size(double.PositiveInfinity,
            double.PositiveInfinity));
            currentcontent.textBlock1.Arrange(new Rect(currentcontent.textBlock1.DesiredSize));

            currentcontent.Path_1.Measure(new Size(double.PositiveInfinity,
            double.PositiveInfinity));
            currentcontent.Path_1.Arrange(new Rect(currentcontent.Path_1.DesiredSize));

            currentcontent.Path.Height = currentcontent.textBlock1.ActualHeight + 25;
            currentcontent.Path.Width = currentcontent.textBlock1.ActualWidth;
            currentcontent.Path.Measure(new Size(double.PositiveInfinity,
            double.PositiveInfinity));
            currentcontent.Path.Arrange(new Rect(currentcontent.Path.DesiredSize));

            currentcontent.grid.Height = currentcontent.textBlock1.ActualHeight + currentcontent.Path_1.ActualHeight + 25;
            currentcontent.grid.Width = currentcontent.textBlock1.ActualWidth;

            Canvas.SetTop(currentcontent.Path_1, currentcontent.textBlock1.ActualHeight + 15);
            Canvas.SetTop(currentcontent.Path_0, currentcontent.textBlock1.ActualHeight + 15);



            currentcontent.grid.Measure(new Size(double.PositiveInfinity,
            double.PositiveInfinity));


            currentcontent.grid.Arrange(new Rect(currentcontent.grid.DesiredSize));


            currentcontent.UserControl.Height = currentcontent.grid.ActualHeight;
            currentcontent.UserControl.Width = currentcontent.grid.ActualWidth;



            currentcontent.Measure(new Size(double.PositiveInfinity,
            double.PositiveInfinity));
            currentcontent.Arrange(new Rect(currentcontent.DesiredSize));

            // items.Count already includes the new message, so items.Count - 1 is its index. Every
            // SiraAdedi-th message, starting with the first, opens a new row grid. SiraAdedi must not
            // be 0, because the modulo would throw DivideByZeroException. With the default of 1,
            // every message gets its own row grid.
            if ((items.Count - 1) % SiraAdedi == 0)
            {
                // A new row grid takes its size from the first message placed in it. Later
                // messages in the same row change neither this size nor the totals.
                currentgrid = new Grid();
                currentgrid.Width = currentcontent.ActualWidth;
                currentgrid.Height = currentcontent.ActualHeight;

                Stack1.Children.Add(currentgrid);
                toplamboy += currentgrid.Width;
                toplamen += currentgrid.Height;

            }
            else
            {
                // Example with SiraAdedi 3: the fifth message has index 4, 4 % 3 = 1, so it joins
                // row 4 / 3 = 1, the second grid. This indexing relies on Stack1.Children holding
                // only row grids added here, in order.
                currentgrid = (Grid)Stack1.Children[(items.Count - 1) / SiraAdedi];
            }
            currentcontent.Margin = new Thickness(1);
            // The Tag records the message's index in items.
            currentcontent.Tag = items.Count - 1;
            currentcontent.Path0 = saggizle;
            // Alignment is set on the whole row grid, so the last message added to a row decides
            // the row's alignment.
            currentgrid.HorizontalAlignment = yasla;
            currentgrid.Children.Add(currentcontent);

            // Stopping AsagiEfek removes its held animated margin, which would otherwise override
            // the local Margin set below.
            AsagiEfek.Stop();
            Thickness th = Stack1.Margin;
            th.Bottom = 0;
            // Keeps the newest row in view. For example, with a height of 300 and rows totalling
            // 500, Top becomes -200 and Bottom 200, which lifts the stack by 200 while keeping its
            // height. When the rows fit, Top goes back to 0.
            if (toplamen > Stack1.Height)
            {
                th.Top = Stack1.Height - toplamen;
                th.Bottom = Math.Abs(th.Top);
            }
            else
            {
                th.Top = 0;
            }

            Stack1.Margin = th;


        }
        public event RoutedEventHandler SeciliNesneDegisti
        {
            add { base.AddHandler(SeciliNesneDegistiOlayi, value); }
            remove { base.RemoveHandler(SeciliNesneDegistiOlayi, value); }
        }

        public static readonly RoutedEvent SeciliNesneDegistiOlayi;


        #region kaydirma efekti

        /// <summary>
        /// Records where the drag starts; the release handler picks the snap-back later.
        /// </summary>
        private void AnaGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mousep = Mouse.GetPosition(this);
            lfirst = Stack1.Margin.Left;
            rfirst = Stack1.Margin.Right;

            yfirst = Stack1.Margin.Top;
            afirst = Stack1.Margin.Bottom;

            basili = true;
        }

        /// <summary>
        /// Also called from MouseLeave with null args; e is not read. Horizontally, newleft is the
        /// lowest allowed Left: Width - toplamboy when the content is wider than the viewport,
        /// otherwise 0. Example: width 300 and total 500 give newleft -200. A drag to Left -260
        /// makes -260 - (-200) &lt; 0, so SagEfek bounces back to -200. A positive Left starts
        /// SolEfek toward 0. Vertically, Top is checked the same way with YukariEfek and AsagiEfek.
        /// </summary>
        private void AnaGrid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            basili = false;

            double newleft = 0;
            if (Stack1.Orientation == Orientation.Horizontal )
            {
                if (toplamboy > Stack1.Width)
                {
                    newleft = Stack1.Width - toplamboy;
                    r1.Value = new Thickness(newleft, Stack1.Margin.Top, 0, Stack1.Margin.Bottom);
                }

                if (Stack1.Margin.Left > 0)
                    SolEfek.Begin();

                if (Stack1.Margin.Left - newleft < 0)
                    SagEfek.Begin();

            }
            else
            {
                // In vertical mode r1 only gets its left edge zeroed; SagEfek is not started in
                // this branch.
                r1.Value = new Thickness(0, r1.Value.Top, Stack1.Margin.Right, r1.Value.Bottom);

                if (toplamen > Stack1.Height)
                {
                    newleft = Stack1.Height - (toplamen);

                }


                if (Stack1.Margin.Top > 0)
                {
                    yr.Value = new Thickness(0, 0, 0, 0);
                    YukariEfek.Begin();
                }

                if ((Stack1.Margin.Top) - newleft < 0)
                {
                    // Bottom mirrors Top, the same offset scheme additem uses to keep Stack1's
                    // height while it is shifted.
                    ar1.Value = new Thickness(Stack1.Margin.Left, newleft, Stack1.Margin.Right, Math.Abs(newleft));
                    AsagiEfek.Begin();
                }
            }
        }

        /// <summary>
        /// Moves the leading and trailing margins by opposite amounts, so Stack1 slides without
        /// resizing. Example: dragging 30 px right from Left 0 and Right 0 gives Left 30 and Right
        /// -30.
        /// </summary>
        private void AnaGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if (!basili)
                return;

            Thickness th;

            if (Stack1.Orientation == Orientation.Horizontal)
            {
                th = Stack1.Margin;
                th.Left = lfirst + Mouse.GetPosition(this).X - mousep.X;
                th.Right = rfirst - Mouse.GetPosition(this).X + mousep.X;
            }
            else
            {
                th = Stack1.Margin;
                th.Top = yfirst + Mouse.GetPosition(this).Y - mousep.Y;
                th.Bottom = (afirst) - Mouse.GetPosition(this).Y + mousep.Y;


            }
            Stack1.Margin = th;
        }

        /// <summary>
        /// Leaving the control counts as a release, so the stack never stays dragged past its
        /// bounds.
        /// </summary>
        private void AnaGrid_MouseLeave(object sender, MouseEventArgs e)
        {
            AnaGrid_MouseLeftButtonUp(sender, null);
        }

        // sonra kullanacağizi thicknesskeysframe lerin value larını içeride oluşturalım
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Times the gaps between key presses for UserControl_KeyDown.
            Zaman = new Stopwatch();
            Zaman.Start();

            // The viewport width and height that toplamboy and toplamen are compared against. They
            // can only be read here, once layout has produced ActualWidth and ActualHeight.
            Stack1.Width = AnaGrid.ActualWidth;
            // The keyframe values computed below come from the margin at load time. All except
            // SolEfek's are overwritten before Begin.
            Stack1.Height = AnaGrid.ActualHeight;


            double btm, tp, right;
            btm = Stack1.Margin.Bottom;
            tp = Stack1.Margin.Top;

            // The load-time horizontal span between margins, which becomes the right edge of the
            // SolEfek and SagEfek targets.
            right = Stack1.Margin.Right - Stack1.Margin.Left;

            SolEfek = new Storyboard();
            ThicknessAnimationUsingKeyFrames t = new ThicknessAnimationUsingKeyFrames();
            // This keyframe is not stored in a field, so SolEfek always animates to the margin
            // computed here.
            EasingThicknessKeyFrame Ease = new EasingThicknessKeyFrame();
            Storyboard.SetTarget(t, Stack1);
            Storyboard.SetTargetProperty(t, new PropertyPath(FrameworkElement.MarginProperty));
            Ease.KeyTime = new TimeSpan(0, 0, 0, 0, 400);
            Ease.Value = new Thickness(0, tp, right, btm);

            // Every snap-back storyboard uses 400 ms with an ease-out bounce of 2 bounces at
            // bounciness 4.
            BounceEase be1 = new BounceEase();
            be1.EasingMode = EasingMode.EaseOut;
            be1.Bounces = 2;
            be1.Bounciness = 4;

            Ease.EasingFunction = be1;
            t.KeyFrames.Add(Ease);
            SolEfek.Children.Add(t);

            SagEfek = new Storyboard();

            t = new ThicknessAnimationUsingKeyFrames();
            r1 = new EasingThicknessKeyFrame();

            Storyboard.SetTarget(t, Stack1);
            Storyboard.SetTargetProperty(t, new PropertyPath(FrameworkElement.MarginProperty));
            r1.KeyTime = new TimeSpan(0, 0, 0, 0, 400);
            r1.Value = new Thickness(0, tp, right, btm);

            be1 = new BounceEase();
            be1.EasingMode = EasingMode.EaseOut;
            be1.Bounces = 2;
            be1.Bounciness = 4;

            r1.EasingFunction = be1;
            t.KeyFrames.Add(r1);
            SagEfek.Children.Add(t);

            AsagiEfek = new Storyboard();

            t = new ThicknessAnimationUsingKeyFrames();
            ar1 = new EasingThicknessKeyFrame();
            Storyboard.SetTarget(t, Stack1);
            Storyboard.SetTargetProperty(t, new PropertyPath(FrameworkElement.MarginProperty));
            ar1.KeyTime = new TimeSpan(0, 0, 0, 0, 400);
            ar1.Value = new Thickness(Stack1.Margin.Left, Stack1.Margin.Top + Stack1.Margin.Bottom, Stack1.Margin.Right, 0);
            be1 = new BounceEase();
            be1.EasingMode = EasingMode.EaseOut;
            be1.Bounces = 2;
            be1.Bounciness = 4;
            ar1.EasingFunction = be1;
            t.KeyFrames.Add(ar1);
            AsagiEfek.Children.Add(t);

            YukariEfek = new Storyboard();

            t = new ThicknessAnimationUsingKeyFrames();
            yr = new EasingThicknessKeyFrame();
            Storyboard.SetTarget(t, Stack1);
            Storyboard.SetTargetProperty(t, new PropertyPath(FrameworkElement.MarginProperty));
            yr.KeyTime = new TimeSpan(0, 0, 0, 0, 400);
            yr.Value = new Thickness(0, 0, 0, Stack1.Margin.Bottom - Stack1.Margin.Top);
            be1 = new BounceEase();
            be1.EasingMode = EasingMode.EaseOut;
            be1.Bounces = 2;
            be1.Bounciness = 4;
            yr.EasingFunction = be1;
            t.KeyFrames.Add(yr);
            YukariEfek.Children.Add(t);

            #region geçiş efekti storyboard u

            KaydirStory = new Storyboard();

            t = new ThicknessAnimationUsingKeyFrames();
            r2 = new EasingThicknessKeyFrame();
            Storyboard.SetTarget(t, Stack1);
            Storyboard.SetTargetProperty(t, new PropertyPath(FrameworkElement.MarginProperty));
            // KaydirStory is a short 100 ms slide with no easing. kaydir uses it to move to an
            // arbitrary margin.
            r2.KeyTime = new TimeSpan(0, 0, 0, 0, 100);
            r2.Value = new Thickness(Stack1.Margin.Left + Stack1.Margin.Right, Stack1.Margin.Top, 0, Stack1.Margin.Bottom);

            t.KeyFrames.Add(r2);
            KaydirStory.Children.Add(t);
            #endregion

            // Each handler stops its storyboard, which clears the held animated value, and then
            // writes the final margin as a local value, so the next drag starts from it.
            SagEfek.Completed += new EventHandler(SagEfek_Completed);
            SolEfek.Completed += new EventHandler(SolEfek_Completed);
            AsagiEfek.Completed += new EventHandler(AsagiEfek_Completed);
            YukariEfek.Completed += new EventHandler(YukariEfek_Completed);
            KaydirStory.Completed += new EventHandler(KaydirStory_Completed);
        }

        /// <summary>
        /// Lands at the top: Top and Bottom are both zeroed.
        /// </summary>
        private void YukariEfek_Completed(object sender, EventArgs e)
        {
            YukariEfek.Stop();
            Thickness th = Stack1.Margin;
            th.Top = 0;
            th.Bottom = 0;
            Stack1.Margin = th;
        }

        /// <summary>
        /// Works out the final margin from toplamen with the same rule additem uses. The newest row
        /// ends flush with the bottom, or Top is 0 when everything fits.
        /// </summary>
        private void AsagiEfek_Completed(object sender, EventArgs e)
        {
            AsagiEfek.Stop();
            double newtop = 0;
            Thickness th = Stack1.Margin;
            th.Bottom = 0;
            if (toplamen > Stack1.Height)
            {
                newtop = Stack1.Height - (toplamen);
                th.Top = newtop;
                th.Bottom = Math.Abs(newtop);
            }
            else
            {
                th.Top = 0;
            }
            Stack1.Margin = th;
        }
        #region public methods

        /// <summary>
        /// Resets the totals, rows, items and selection fields, then slides the margin back to zero
        /// through kaydir.
        /// </summary>
        public void temizle()
        {
            toplamboy = 0;
            toplamen = 0;
            Stack1.Children.Clear();
            items.Clear();
            secilideger = null;
            Focuslu = null;
            kaydir(new Thickness(0));
        }
        #endregion
        #region geçiş efektini çalıştırma ve bitirme
        /// <summary>
        /// Makes r2's target the local margin once the slide ends.
        /// </summary>
        private void KaydirStory_Completed(object sender, EventArgs e)
        {
            KaydirStory.Stop();
            Stack1.Margin = r2.Value;
        }
        private void kaydir(Thickness t)
        {
            // Before UserControl_Loaded builds the storyboards, r2 is null and nothing animates,
            // so an early temizle only clears content.
            if (r2 == null)
                return;
                r2.Value = t;
            KaydirStory.Begin();
        }
        #endregion

        /// <summary>
        /// Pins Left to the lowest allowed value, Width - toplamboy, or 0 when the content fits,
        /// and zeroes Right.
        /// </summary>
        private void SagEfek_Completed(object sender, EventArgs e)
        {
            SagEfek.Stop();
            Thickness th = Stack1.Margin;
            th.Right = 0;
            if (toplamboy > Stack1.Width)
                th.Left = Stack1.Width - toplamboy;
            else
                th.Left = 0;
            Stack1.Margin = th;

        }

        /// <summary>
        /// Returns Left to 0 and keeps the other margins.
        /// </summary>
        private void SolEfek_Completed(object sender, EventArgs e)
        {
            SolEfek.Stop();
            Thickness th;
            th = Stack1.Margin;
            th.Left = 0;
            Stack1.Margin = th;
        }

        #endregion

        #region yardımcı métodlar
        /// <summary>
        /// bu metod geçerli grid den önceki itemların boyutlarını verir.
        /// </summary>
        /// <param name="index"></param>
        private double oncekiler(int index)
        {
            // Adds the Width of the row grid that holds each message index below index, so a row
            // counts once per message in it. Example with SiraAdedi 2 and index 3: a = 0 and 1 add
            // row 0 twice, and a = 2 adds row 1.
            double u = 0;
            for (int a = 0; a < index; a++)

                u += ((Grid)Stack1.Children[(a) / SiraAdedi]).Width;

            return u;
        }
        /// <summary>
        /// Walks a down from Stack1.Children.Count - 1 to index + 1 and adds the Width of row a /
        /// SiraAdedi. Example with SiraAdedi 1, four rows and index 1: rows 3 and 2 are summed.
        /// </summary>
        private double sonrakiler(int index)
        {
            double u = 0;
            for (int a = Stack1.Children.Count - 1; a > index; a--)
                u += ((Grid)Stack1.Children[(a) / SiraAdedi]).Width;

            return u;
        }
        private Stopwatch Zaman;
        /// <summary>
        /// Holds the uppercase characters of the current burst of typing.
        /// </summary>
        private string BasiliHarfler;
        #endregion

        /// <summary>
        /// Returns early when there are no rows and for Right, Left and Return. Any other key
        /// appends its uppercase character. The buffer starts over when more than 450 ms passed
        /// since the previous key, or when Elapsed reads zero.
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e) {
            if (Stack1.Children.Count == 0)
                return;

            switch (e.Key) {
                case Key.Right:
                    break;
                case Key.Left:
                    break;
                case Key.Return:
                    break;
                case Key.Up:
                    break;
            }

            if (e.Key == Key.Right || e.Key == Key.Left || e.Key == Key.Return)
                return;

            if (Zaman.Elapsed == TimeSpan.Zero || Zaman.Elapsed > new TimeSpan(0, 0, 0, 0, 450))
                BasiliHarfler = "";

            Zaman.Restart();

            BasiliHarfler += GetCharFromKey(e.Key).ToString().ToUpper();


        }

        private void UserControl_MouseDown(object sender, MouseButtonEventArgs e) {
            // Gives the control focus on click, so that key events arrive at UserControl_KeyDown.
            this.Focus();
        }


        /// <summary>
        /// Converts the WPF key to a virtual key, then to a scan code, and calls ToUnicode with a
        /// snapshot of the keyboard state and a two-character buffer. It returns the first
        /// character written, or a space when ToUnicode writes none or reports a dead key.
        /// </summary>
        public static char GetCharFromKey(Key key) {
            char ch = ' ';
            int virtualKey = KeyInterop.VirtualKeyFromKey(key);
            byte[] keyboardState = new byte[256];
            GetKeyboardState(keyboardState);
            uint scanCode = MapVirtualKey((uint)virtualKey, MapType.MAPVK_VK_TO_VSC);
            StringBuilder stringBuilder = new StringBuilder(2);
            switch (ToUnicode((uint)virtualKey, scanCode, keyboardState, stringBuilder, stringBuilder.Capacity, 0)) {
                case -1:
                    break;
                case 0:
                    break;
                case 1:
                    ch = stringBuilder[0];
                    break;
                default:
                    ch = stringBuilder[0];
                    break;
            }
            return ch;
        }
    }
    /// <summary>
    /// Stores one message's text in deger through the constructor. isim stays null unless it is
    /// assigned.
    /// </summary>
    public class eleman {
        string isimField;
        string degerField;
        public string isim {
            get {
                return isimField;
            }

            set {
                isimField = value;
            }
        }
        public string deger {
            get {
                return degerField;
            }

            set {
                degerField = value;
            }
        }

        public eleman(string d) {
            deger = d;
        }


    }
}
