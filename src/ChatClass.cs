/*
 * Connects to a WCF duplex chat service as its callback object and mirrors the connection state
 * and incoming messages into the MainWindow held in AnaEkran. Connect starts a BackgroundWorker
 * that builds and opens the ChatClient proxy and then calls baglanAsync. The worker's progress
 * report, the baglan result and channel state events all set the shared bagli flag. ButonKapat
 * then applies that flag to textBox1. Server callbacks run off the UI thread, so each one posts
 * its chat line to mesaj1 through the window's Dispatcher.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using IphoneMesaj.WCFCHAT;
using System.Windows.Media;
using System.Windows;

namespace IphoneMesaj
{
    public class ChatClass : IChatCallback
    {
        /// <summary>
        /// Must be set before Connect, because DoWork stamps Time and Kur on it; it is also the
        /// sender of outgoing messages and the identity mesajAl compares against.
        /// </summary>
        public Client localClient;
        /// <summary>
        /// Null means there is no usable connection; DoWork builds a proxy only when this is null,
        /// and HandleProxy or a failed open sets it back to null.
        /// </summary>
        ChatClient proxy = null;
        public bool bagli = false;
        private BackgroundWorker ProxyBaglanWork;

        /// <summary>
        /// Must be set before Connect; ip, Dispatcher, mesaj1, textBox1 and Chatci are read from
        /// it.
        /// </summary>
        public MainWindow AnaEkran;

        public ChatClass()
        {
            ProxyBaglanWork = new BackgroundWorker();
            ProxyBaglanWork.WorkerReportsProgress = true;
            ProxyBaglanWork.WorkerSupportsCancellation = true;
            ProxyBaglanWork.DoWork += new DoWorkEventHandler(ProxyBaglanWork_DoWork);
            ProxyBaglanWork.ProgressChanged += new ProgressChangedEventHandler(ProxyBaglanWork_ProgressChanged);
        }

        /// <summary>
        /// Progress 1 marks the proxy as opened and the baglan request as sent, not as accepted;
        /// any other value turns the flag off and asks the worker to cancel.
        /// </summary>
        private void ProxyBaglanWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage != 1)
            {
                bagli = false;
                ButonKapat();
                ProxyBaglanWork.CancelAsync();
            }
            else
            {
                bagli = true;
                ButonKapat();
            } 
        }

        /// <summary>
        /// When a proxy already exists, nothing is rebuilt and progress 1 is reported straight
        /// away, so a repeat Connect only turns bagli back on.
        /// </summary>
        void ProxyBaglanWork_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (proxy == null)
                {
                    try
                    {
                        localClient.Time = DateTime.Now;
                        localClient.Kur = false;

                        // Passing this as the InstanceContext routes the service's callbacks to
                        // the methods of this class.
                        InstanceContext context = new InstanceContext(this);
                        proxy = new ChatClient(context);
                        string Path = proxy.Endpoint.ListenUri.AbsolutePath;
                        string Port = proxy.Endpoint.Address.Uri.Port.ToString();
                        proxy.Endpoint.Address = new EndpointAddress("net.tcp://" + AnaEkran.ip + ":" + Port + Path);


                        proxy.Open();
                        // These handlers are attached after Open, so they react to later state
                        // changes by sending each one through HandleProxy.
                        proxy.InnerDuplexChannel.Faulted += new EventHandler(InnerDuplexChannel_Faulted);
                        proxy.InnerDuplexChannel.Opened += new EventHandler(InnerDuplexChannel_Opened);
                        proxy.InnerDuplexChannel.Closed += new EventHandler(InnerDuplexChannel_Closed);
                        proxy.baglanCompleted += new EventHandler<baglanCompletedEventArgs>(proxy_baglanCompleted);
                        // The reply is handled in proxy_baglanCompleted; this call returns without
                        // waiting.
                        proxy.baglanAsync(localClient);
                    }
                    catch (Exception)
                    {
                        // A proxy that failed to open is dropped, so the next Connect builds a new one.
                        if (proxy != null) { proxy.Abort(); proxy = null; }
                        ((BackgroundWorker)(sender)).ReportProgress(-1); return;
                    }
                }
            }
            catch (Exception)
            {
                ((BackgroundWorker)(sender)).ReportProgress(-1);
                bagli = false;
                ButonKapat();
                return;
            }
            ((BackgroundWorker)(sender)).ReportProgress(1);

           

        }




        /// <summary>
        /// Server callback with the client's queue position; for sira 3 it posts "Sirada Bekleyen
        /// 3. Müşterimizsiniz..." to mesaj1, left-aligned in the server colour.
        /// </summary>
        public void beklemeSirasi(int sira)
        {

            try
            {
                AnaEkran.Dispatcher.BeginInvoke((Action)delegate()
                {
                    AnaEkran.mesaj1.additem("Sirada Bekleyen " + sira.ToString() + ". Müşterimizsiniz...",
                        (Color)ColorConverter.ConvertFromString("#FF8EEB9A"), HorizontalAlignment.Left,false);
                });
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Server callback for an ended assignment; the kim argument is not read, and a fixed
        /// notice is posted to mesaj1.
        /// </summary>
        public void AtamaKoptu(Client kim)
        {
            try
            {
                AnaEkran.Dispatcher.BeginInvoke((Action)delegate()
                {
                    AnaEkran.mesaj1.additem("Destek Sonlandırılmıştır...",
                        (Color)ColorConverter.ConvertFromString("#FF8EEB9A"), HorizontalAlignment.Left, false);
                });

            }
            catch (Exception)
            {
              
            }
 
        }

      


        /// <summary>
        /// A message counts as our own only when Ad, PusulaID and SirketAd all match localClient.
        /// Our own messages are shown right-aligned without a name, and others are shown
        /// left-aligned with "Ad :   " in front.
        /// </summary>
        public void mesajAl(WCFCHAT.Mesaj msg)
        {
            try
            {
                AnaEkran.Dispatcher.BeginInvoke((Action)delegate()
                {
                    if (msg.Gonderen.Ad == localClient.Ad && msg.Gonderen.PusulaID==localClient.PusulaID
                        && msg.Gonderen.SirketAd == localClient.SirketAd)
                        AnaEkran.mesaj1.additem(msg.MSJ, (Color)ColorConverter.ConvertFromString("#FFE8E8E8")
                            , HorizontalAlignment.Right, true);
                    else                    
                        AnaEkran.mesaj1.additem(msg.Gonderen.Ad +" :   "+msg.MSJ, (Color)ColorConverter.ConvertFromString("#FF8EEB9A")
                            , HorizontalAlignment.Left, false);
                });
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// BackgroundWorker throws InvalidOperationException if this is called while the previous
        /// run is still busy.
        /// </summary>
        public void Connect()
        {
            ProxyBaglanWork.RunWorkerAsync();
        }



        /// <summary>
        /// A result of 0 or more is stored as the queue position, and HandleProxy then re-checks
        /// the channel. An error or a negative result marks the client as disconnected.
        /// </summary>
        void proxy_baglanCompleted(object sender, baglanCompletedEventArgs e)
        {
            if (e.Error != null) { bagli = false; ButonKapat(); }
            else
            {
                if (e.Result >= 0)
                {
                    localClient.BaglantiSirasi = e.Result;
                    HandleProxy();
                }
                else { bagli = false; ButonKapat(); }
            }
        }

        /// <summary>
        /// The service callbacks below are left empty: the plain methods do nothing, and the Begin
        /// forms return null.
        /// </summary>
        public void kullanıcıYenile(List<Client> clients)
        {
        }

        public IAsyncResult BeginkullanıcıYenile(List<Client> clients, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public void EndkullanıcıYenile(IAsyncResult result)
        {
        }



        public void bekleyenListeYenile(List<WCFCHAT.Client> clients)
        {
        }

        public IAsyncResult BeginbekleyenListeYenile(List<WCFCHAT.Client> clients, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public void EndbekleyenListeYenile(IAsyncResult result)
        {
        }

        public void BekleyenListeDegisisenKullanici(WCFCHAT.Client client, bool eklendi)
        {
        }

        public IAsyncResult BeginBekleyenListeDegisisenKullanici(WCFCHAT.Client client, bool eklendi, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public void EndBekleyenListeDegisisenKullanici(IAsyncResult result)
        {
        }

        public IAsyncResult BeginmesajAl(WCFCHAT.Mesaj msg, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public void EndmesajAl(IAsyncResult result)
        {
        }

        public IAsyncResult BeginAtamaKoptu(Client kim, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public void EndAtamaKoptu(IAsyncResult result)
        {
        }

        public IAsyncResult BeginbeklemeSirasi(int sira, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public void EndbeklemeSirasi(IAsyncResult result)
        {
        }

        public void KullaniciLogin(WCFCHAT.Client client, bool eklendi)
        {
        }

        public IAsyncResult BeginKullaniciLogin(WCFCHAT.Client client, bool eklendi, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public void EndKullaniciLogin(IAsyncResult result)
        {
        }
        void InnerDuplexChannel_Opened(object sender, EventArgs e) { HandleProxy(); }
        void InnerDuplexChannel_Faulted(object sender, EventArgs e) { HandleProxy(); }

        /// <summary>
        /// Closed drops the reference. Faulted aborts first, since a faulted channel cannot be
        /// closed normally. Closing, Created and Opened leave everything as is, and the default
        /// branch, which is reached in the Opening state, only clears bagli.
        /// </summary>
        void HandleProxy()
        {
            if (proxy != null)
            {
                switch (proxy.State)
                {
                    case CommunicationState.Closed: proxy = null; bagli = false; ButonKapat(); break;
                    case CommunicationState.Closing: break;
                    case CommunicationState.Created: break;
                    case CommunicationState.Faulted: proxy.Abort(); proxy = null; bagli = false; ButonKapat(); break;
                    case CommunicationState.Opened: break;
                    default: bagli = false; ButonKapat(); break;
                }
            }

        }

        void InnerDuplexChannel_Closed(object sender, EventArgs e) { HandleProxy(); }

        /// <summary>
        /// Sends BaglantiyiKes only while connected and swallows any failure; the proxy itself is
        /// neither closed nor cleared here.
        /// </summary>
        public void kapat()
        {
            try
            {
                if (AnaEkran.Chatci.bagli) proxy.BaglantiyiKes(localClient);
            }
            catch (Exception) { }
        }




        /// <summary>
        /// Called from the worker thread and from WCF events, so the UI is changed only through
        /// BeginInvoke. The text box is enabled, cleared and focused when connected, and otherwise
        /// disabled with an error notice.
        /// </summary>
        public void ButonKapat() 
        {
            try
            {
                AnaEkran.Dispatcher.BeginInvoke((Action)delegate()
                {
                    AnaEkran.textBox1.IsEnabled = bagli;
                    if (bagli)
                    {
                        AnaEkran.textBox1.Text = "";
                        AnaEkran.textBox1.Focus();
                    }
                    else AnaEkran.textBox1.Text = "Servera Erişim Sağlanamadi...";                    
                });
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Must run on the UI thread, because it touches textBox1 directly. The message is sent
        /// only while connected, but the box is cleared and the text is echoed locally either way.
        /// False is returned only when an exception is thrown.
        /// </summary>
        public bool MesajGonder(string Mesaj)
        {
            try
            {
                WCFCHAT.Mesaj msg = new WCFCHAT.Mesaj();
                msg.Gonderen = localClient;
                msg.MSJ = Mesaj;
                msg.Time = DateTime.Now;
                msg.Tip = 0;
                if(AnaEkran.Chatci.bagli)proxy.mesajGonderAsync(msg, null);   
                AnaEkran.textBox1.Text = "";
                AnaEkran.mesaj1.additem(Mesaj, (Color)ColorConverter.ConvertFromString("#FFE8E8E8")
                    , HorizontalAlignment.Right, true);
            }
            catch (Exception) { return false; }
            return true;
        }

    }
}
