/*
 * Each test runs ChatServer in process, using the binding and address from the client's embedded
 * configuration, and connects ChatClient proxies whose callbacks land in a Dinleyici. The
 * constructor builds the shared binding and address and opens the host before any proxy exists.
 * Dispose aborts the proxies, then the host. Dinleyici turns each callback into a
 * TaskCompletionSource result, and Bekle waits on it with a ten-second limit. xUnit makes a new
 * ChatTests for each Fact, so each test starts a fresh server with no clients, and the ports and
 * paths stay the same.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Resources;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading.Tasks;
using IphoneMesaj.WCFCHAT;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The client's jobs through its own ChatClient and WCFCHAT types, against the stand-in chat
    /// server on 127.0.0.1, with the configuration that IphoneMesaj writes at start.
    /// </summary>
    public class ChatTests : IDisposable
    {
        readonly NetTcpBinding binding = new NetTcpBinding();
        readonly Uri adres;
        readonly ServiceHost sunucu;
        readonly List<ChatClient> proxyler = new List<ChatClient>();

        public ChatTests()
        {
            // The konfigurasyon resource, read as MainWindow writes it to PROCESS.exe.config.
            string dosya = Path.GetTempFileName();
            // The resource text is written to a temporary file because OpenMappedExeConfiguration
            // reads from a file path, not from a string.
            File.WriteAllText(dosya, new ResourceManager("IphoneMesaj.Properties.Resources",
                typeof(ChatClient).Assembly).GetString("konfigurasyon"));
            ServiceModelSectionGroup ayar = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = dosya }, ConfigurationUserLevel.None));
            ChannelEndpointElement endpoint = ayar.Client.Endpoints[0];
            // The endpoint names its binding configuration, and ApplyConfiguration copies that
            // named element's settings onto the default-constructed binding.
            ayar.Bindings.NetTcpBinding.Bindings[endpoint.BindingConfiguration].ApplyConfiguration(binding);
            // The host replaced as ChatClass does, keeping the configuration's port and path.
            adres = new Uri("net.tcp://127.0.0.1:" + endpoint.Address.Port + endpoint.Address.AbsolutePath);
            // The file is needed only until its settings have been read above.
            File.Delete(dosya);
            sunucu = ChatServer.ChatServer.Baslat(binding, adres);
        }

        public void Dispose()
        {
            // Abort, unlike Close, does not throw on a faulted channel, so a proxy left faulted by
            // a test does not stop the host from being aborted.
            proxyler.ForEach(p => p.Abort());
            sunucu.Abort();
        }

        Client Musteri(string ad, long id)
        {
            // The server's Ayni compares Ad, PusulaID and SirketAd, so clients made here differ by
            // name and id while sharing the same SirketAd.
            return new Client { Ad = ad, PusulaID = id, SirketAd = "Firma", Time = DateTime.Now };
        }

        /// <summary>
        /// Connects as ChatClass.ProxyBaglanWork_DoWork does and returns baglanCompleted's result.
        /// </summary>
        ChatClient Baglan(Dinleyici dinleyici, Client client, out int sonuc)
        {
            ChatClient proxy = new ChatClient(new InstanceContext(dinleyici), binding, new EndpointAddress(adres));
            proxyler.Add(proxy);
            proxy.Open();
            TaskCompletionSource<baglanCompletedEventArgs> tamam = new TaskCompletionSource<baglanCompletedEventArgs>();
            // The handler is attached before baglanAsync so a fast completion cannot be missed.
            proxy.baglanCompleted += (s, e) => tamam.TrySetResult(e);
            proxy.baglanAsync(client);
            Assert.True(tamam.Task.Wait(10000));
            // Result calls RaiseExceptionIfNecessary, so a failed call throws here instead of
            // returning a number.
            sonuc = tamam.Task.Result.Result;
            return proxy;
        }

        /// <summary>
        /// Turns a callback that never arrives into an assertion failure after ten seconds instead
        /// of a hung test.
        /// </summary>
        static T Bekle<T>(TaskCompletionSource<T> olay)
        {
            Assert.True(olay.Task.Wait(10000));
            return olay.Task.Result;
        }

        [Fact]
        public void Baglan_SirayiDonerVeBeklemeSirasiGelir()
        {
            Dinleyici dinleyici = new Dinleyici();
            int sonuc;
            Baglan(dinleyici, Musteri("Ali", 3001), out sonuc);

            // The server returns -1 only for an empty name; as the only client, Ali gets 1.
            Assert.True(sonuc >= 0);
            // The server calls beklemeSirasi with the same number before it returns from baglan.
            Assert.Equal(sonuc, Bekle(dinleyici.Sira));
        }

        [Fact]
        public void MesajGonder_DigerMusterininMesajAlinaGelir()
        {
            Dinleyici gonderen = new Dinleyici(), alan = new Dinleyici();
            Client ali = Musteri("Ali", 3001);
            int sonuc;
            ChatClient proxy = Baglan(gonderen, ali, out sonuc);
            // With two clients connected, sending to all except the sender leaves only alan as a
            // receiver.
            Baglan(alan, Musteri("Destek", 3002), out sonuc);

            // A null alici takes the server's broadcast path: every client that is not Ayni to
            // Gonderen.
            proxy.mesajGonderAsync(new Mesaj { Gonderen = ali, MSJ = "Merhaba", Time = DateTime.Now, Tip = 0 }, null);

            Mesaj gelen = Bekle(alan.Gelen);
            Assert.Equal("Merhaba", gelen.MSJ);
            Assert.Equal("Ali", gelen.Gonderen.Ad);
            Assert.Equal(3001, gelen.Gonderen.PusulaID);
            Assert.Equal("Firma", gelen.Gonderen.SirketAd);
        }

        [Fact]
        public void BaglantiyiKes_DigerineAtamaKoptuOlarakGelir()
        {
            Dinleyici giden = new Dinleyici(), kalan = new Dinleyici();
            Client ali = Musteri("Ali", 3001);
            int sonuc;
            ChatClient proxy = Baglan(giden, ali, out sonuc);
            Baglan(kalan, Musteri("Destek", 3002), out sonuc);

            // The server removes Ali and then sends AtamaKoptu to each client left, here only
            // kalan.
            proxy.BaglantiyiKes(ali);

            Assert.Equal(3001, Bekle(kalan.Koptu).PusulaID);
        }
    }

    /// <summary>
    /// The callback target, recording the callbacks that ChatClass shows.
    /// </summary>
    class Dinleyici : IChatCallback
    {
        /// <summary>
        /// TrySetResult keeps only the first callback of each kind and ignores later ones.
        /// </summary>
        public readonly TaskCompletionSource<int> Sira = new TaskCompletionSource<int>();
        public readonly TaskCompletionSource<Mesaj> Gelen = new TaskCompletionSource<Mesaj>();
        public readonly TaskCompletionSource<Client> Koptu = new TaskCompletionSource<Client>();

        public void beklemeSirasi(int sira) { Sira.TrySetResult(sira); }
        public void mesajAl(Mesaj msg) { Gelen.TrySetResult(msg); }
        public void AtamaKoptu(Client kim) { Koptu.TrySetResult(kim); }

        /// <summary>
        /// The server calls only beklemeSirasi, mesajAl and AtamaKoptu, so these members exist only
        /// to complete the interface.
        /// </summary>
        public void kullanıcıYenile(List<Client> clients) { }
        public void bekleyenListeYenile(List<Client> clients) { }
        public void BekleyenListeDegisisenKullanici(Client client, bool eklendi) { }
        public void KullaniciLogin(Client client, bool eklendi) { }
        public IAsyncResult BeginkullanıcıYenile(List<Client> clients, AsyncCallback callback, object asyncState) { return null; }
        public void EndkullanıcıYenile(IAsyncResult result) { }
        public IAsyncResult BeginbekleyenListeYenile(List<Client> clients, AsyncCallback callback, object asyncState) { return null; }
        public void EndbekleyenListeYenile(IAsyncResult result) { }
        public IAsyncResult BeginBekleyenListeDegisisenKullanici(Client client, bool eklendi, AsyncCallback callback, object asyncState) { return null; }
        public void EndBekleyenListeDegisisenKullanici(IAsyncResult result) { }
        public IAsyncResult BeginmesajAl(Mesaj msg, AsyncCallback callback, object asyncState) { return null; }
        public void EndmesajAl(IAsyncResult result) { }
        public IAsyncResult BeginAtamaKoptu(Client kim, AsyncCallback callback, object asyncState) { return null; }
        public void EndAtamaKoptu(IAsyncResult result) { }
        public IAsyncResult BeginbeklemeSirasi(int sira, AsyncCallback callback, object asyncState) { return null; }
        public void EndbeklemeSirasi(IAsyncResult result) { }
        public IAsyncResult BeginKullaniciLogin(Client client, bool eklendi, AsyncCallback callback, object asyncState) { return null; }
        public void EndKullaniciLogin(IAsyncResult result) { }
    }
}
