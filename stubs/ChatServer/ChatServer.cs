// Stand-in for the support desk's chat server, which can't be had here. It serves the calls that
// IphoneMesaj makes (baglan, mesajGonder, BaglantiyiKes) on net.tcp at 127.0.0.1, with the binding
// and path of the client configuration (src/App.config), and calls the client's callbacks.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Threading;
using IphoneMesaj.WCFCHAT;

namespace ChatServer
{
    /// <summary>
    /// The server side of the client's IChat, with the same wire names.
    /// </summary>
    [ServiceContract(Name = "IChat", Namespace = "http://tempuri.org/", CallbackContract = typeof(IChatCallback))]
    public interface IChatServer
    {
        [OperationContract]
        int baglan(Client client);

        [OperationContract(IsOneWay = true)]
        void mesajGonder(Mesaj msg, Client alici);

        [OperationContract(IsOneWay = true)]
        void BaglantiyiKes(Client client);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ChatServer : IChatServer
    {
        class Bagli
        {
            public Client Client;
            public IChatCallback Callback;
        }

        readonly List<Bagli> bagliler = new List<Bagli>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 7997;
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            ChannelEndpointElement endpoint = client.Endpoints[0];
            Uri address = new Uri("net.tcp://127.0.0.1:" + port + endpoint.Address.AbsolutePath);
            Baslat(new NetTcpBinding(endpoint.BindingConfiguration), address);
            Console.WriteLine("ChatServer (stand-in) listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Baslat(Binding binding, Uri address)
        {
            ServiceHost host = new ServiceHost(new ChatServer());
            host.AddServiceEndpoint(typeof(IChatServer), binding, address);
            host.Open();
            return host;
        }

        /// <summary>
        /// Keeps the client and its callback; returns its place in line counting from 1, or -1 for
        /// a client with no name.
        /// </summary>
        public int baglan(Client client)
        {
            if (string.IsNullOrEmpty(client.Ad))
                return -1;
            IChatCallback callback = OperationContext.Current.GetCallbackChannel<IChatCallback>();
            int sira;
            lock (bagliler)
            {
                bagliler.Add(new Bagli { Client = client, Callback = callback });
                sira = bagliler.Count;
            }
            callback.beklemeSirasi(sira);
            return sira;
        }

        /// <summary>
        /// Hands the message to alici when one is given, else to every other connected client.
        /// </summary>
        public void mesajGonder(Mesaj msg, Client alici)
        {
            foreach (Bagli b in Alicilar(alici ?? msg.Gonderen, alici != null))
                Gonder(b, () => b.Callback.mesajAl(msg));
        }

        public void BaglantiyiKes(Client client)
        {
            lock (bagliler)
                bagliler.RemoveAll(b => Ayni(b.Client, client));
            foreach (Bagli b in Alicilar(client, false))
                Gonder(b, () => b.Callback.AtamaKoptu(client));
        }

        static bool Ayni(Client a, Client b)
        {
            return a.Ad == b.Ad && a.PusulaID == b.PusulaID && a.SirketAd == b.SirketAd;
        }

        /// <summary>
        /// The connected clients that are kim (ayni true) or that are not kim (ayni false).
        /// </summary>
        List<Bagli> Alicilar(Client kim, bool ayni)
        {
            lock (bagliler)
                return bagliler.FindAll(b => Ayni(b.Client, kim) == ayni);
        }

        /// <summary>
        /// A client whose callback channel fails is dropped.
        /// </summary>
        void Gonder(Bagli b, Action cagri)
        {
            try { cagri(); }
            catch (CommunicationException) { lock (bagliler) bagliler.Remove(b); }
            catch (TimeoutException) { lock (bagliler) bagliler.Remove(b); }
        }
    }
}
