/*
 * Sets up a chat client identity, stores a server address in ip, and connects while the window is
 * being constructed. It first writes an embedded resource to the process's .config file. It then
 * fills the ChatClass client either from an input prompt and a random ID, or from four
 * command-line arguments, and calls Connect. Pressing Enter sends non-blank text through
 * MesajGonder, and closing the window calls kapat on the same ChatClass.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace IphoneMesaj
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        public ChatClass Chatci;        
        public string ip;
        public MainWindow()
        {
            InitializeComponent();
            try
            {
                // The relative path resolves against the current directory, and any write failure
                // is ignored so startup continues.
                System.IO.StreamWriter txt = new System.IO.StreamWriter(System.Diagnostics.Process.GetCurrentProcess().ProcessName+".exe.config");
                txt.WriteLine(IphoneMesaj.Properties.Resources.konfigurasyon);
                txt.Close();
            }
            catch (Exception)
            {
                
            }
            
            
            string[] args = Environment.GetCommandLineArgs();
            // args[0] is the executable path, so five or more entries means a name, numeric ID,
            // company name and server address were passed as args[1] to args[4].
            if (args.Length < 5)
            {
                try
                {            
                    Chatci = new ChatClass();
                    Chatci.localClient = new IphoneMesaj.WCFCHAT.Client();                    
                    string yazi = Microsoft.VisualBasic.Interaction.InputBox("İsminiz ?", "İsminizi Giriniz...", "Kullanıcı", -1, -1);                    
                    Random r = new Random();
                    Chatci.localClient.Ad = yazi;
                    // Next's upper bound is exclusive, so the ID falls between 2999 and 999998.
                    Chatci.localClient.PusulaID = r.Next(2999,999999);
                    Chatci.localClient.SirketAd = "";
                    // The probe waits up to 500 ms; if port 7997 accepts on the first host, that
                    // address is used, otherwise the second.
                    if (DNetCheck("192.168.2.200", 7997))
                        ip = "192.168.2.200";
                    else
                        ip = "203.0.113.10";
                    Chatci.AnaEkran = this;
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    Chatci = new ChatClass();
                    Chatci.localClient = new IphoneMesaj.WCFCHAT.Client();
                    Chatci.localClient.Ad = args[1];
                    // A non-numeric args[2] makes Convert.ToInt64 throw, which lands in the catch
                    // below and shows the message.
                    Chatci.localClient.PusulaID = Convert.ToInt64(args[2]);
                    Chatci.localClient.SirketAd = args[3];
                    ip = args[4];
                    Chatci.AnaEkran = this;
                }
                catch (Exception ex)
                {
                    
                    MessageBox.Show(ex.Message);
                }
                       
            }
            
            // Connect runs after either branch, with AnaEkran already pointing at this window.
            Chatci.Connect();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Whitespace-only input is not sent, but non-blank text is passed untrimmed, and
                // the box is not cleared here.
                if (textBox1.Text.Trim() != "")
                    Chatci.MesajGonder(textBox1.Text);
            }
        }
        /// <summary>
        /// Returns true only if a TCP connection to srv:port completes within 500 ms, and false if
        /// BeginConnect throws.
        /// </summary>
        public bool DNetCheck(string srv, int port = 1433)
        {
            System.Net.Sockets.TcpClient tcp = new System.Net.Sockets.TcpClient();
            try
            {
                tcp.BeginConnect(srv, port, null, null);
            }
            catch (Exception)
            {
                return false;
            }
            System.Diagnostics.Stopwatch sure = new System.Diagnostics.Stopwatch();
            sure.Start();
            // Polls Connected in a tight loop until it turns true or 500 ms elapse, rather than
            // waiting on the BeginConnect callback.
            while ((tcp.Connected == false) && (sure.ElapsedMilliseconds < 500))
            {}
            bool sonuc = tcp.Connected;
            // The result is read before closing, so the socket is released whether or not the
            // connection completed.
            tcp.Close();
            return sonuc;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            textBox1.Focus();
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Uses the same ChatClass instance that Connect was called on in the constructor.
            Chatci.kapat();
        }

        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {

        }
        
    }
}
