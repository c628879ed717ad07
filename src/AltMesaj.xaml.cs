using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IphoneMesaj
{
    /// <summary>
    /// One message bubble of the Mesaj list: the text, its time under it and a tail on one side.
    /// </summary>
    public partial class AltMesaj : UserControl
    {
        public AltMesaj()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fill of the bubble and its tails.
        /// </summary>
        public Color Renk
        {
            get { return ((SolidColorBrush)Path.Fill).Color; }
            set { Path.Fill = Path_0.Fill = Path_1.Fill = new SolidColorBrush(value); }
        }

        public string mesajmetin
        {
            get { return textBlock1.Text; }
            set { textBlock1.Text = value; }
        }

        /// <summary>
        /// True shows the right tail Path_0 (the user's own message), false the left tail Path_1.
        /// </summary>
        public bool Path0
        {
            get { return Path_0.Visibility == Visibility.Visible; }
            set
            {
                Path_0.Visibility = value ? Visibility.Visible : Visibility.Hidden;
                Path_1.Visibility = value ? Visibility.Hidden : Visibility.Visible;
            }
        }
    }
}
