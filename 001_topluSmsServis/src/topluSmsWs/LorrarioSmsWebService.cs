#pragma warning disable 1591

namespace topluSmsServis.topluSmsWs {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="LorrarioSmsWebServiceBinding", Namespace="urn:LorrarioSmsWebService")]
    public class LorrarioSmsWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TekSmsiBirdenCokNumarayaGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback HerBirNumarayaFarkliSmsGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SmsiptaletOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrjinatorGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback RaporSorgulaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UyeBilgisiSorgulaOperationCompleted;

        private System.Threading.SendOrPostCallback OrjinatorSorgulaOperationCompleted;

        private System.Threading.SendOrPostCallback GunlukRaporSorgulaOperationCompleted;

        private System.Threading.SendOrPostCallback ikitariharasisorgulaXMLverOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public LorrarioSmsWebService() {
            this.Url = global::topluSmsServis.Properties.Settings.Default.topluSmsServis_topluSmsWs_LorrarioSmsWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event TekSmsiBirdenCokNumarayaGonderCompletedEventHandler TekSmsiBirdenCokNumarayaGonderCompleted;
        
        public event HerBirNumarayaFarkliSmsGonderCompletedEventHandler HerBirNumarayaFarkliSmsGonderCompleted;
        
        public event SmsiptaletCompletedEventHandler SmsiptaletCompleted;
        
        public event OrjinatorGonderCompletedEventHandler OrjinatorGonderCompleted;
        
        public event RaporSorgulaCompletedEventHandler RaporSorgulaCompleted;
        
        public event UyeBilgisiSorgulaCompletedEventHandler UyeBilgisiSorgulaCompleted;

        public event OrjinatorSorgulaCompletedEventHandler OrjinatorSorgulaCompleted;

        public event GunlukRaporSorgulaCompletedEventHandler GunlukRaporSorgulaCompleted;

        public event ikitariharasisorgulaXMLverCompletedEventHandler ikitariharasisorgulaXMLverCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#TekSmsiBirdenCokNumarayaGonder", RequestNamespace="urn:TekSmsiBirdenCokNumarayaGonder", ResponseNamespace="urn:TekSmsiBirdenCokNumarayaGonder")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string TekSmsiBirdenCokNumarayaGonder([System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaralar, string mesaj, string zaman, string zamanasimi, string tip) {
            object[] results = this.Invoke("TekSmsiBirdenCokNumarayaGonder", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator,
                        numaralar,
                        mesaj,
                        zaman,
                        zamanasimi,
                        tip});
            return ((string)(results[0]));
        }
        
        public void TekSmsiBirdenCokNumarayaGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaralar, string mesaj, string zaman, string zamanasimi, string tip) {
            this.TekSmsiBirdenCokNumarayaGonderAsync(kullanicino, kullaniciadi, sifre, orjinator, numaralar, mesaj, zaman, zamanasimi, tip, null);
        }
        
        public void TekSmsiBirdenCokNumarayaGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaralar, string mesaj, string zaman, string zamanasimi, string tip, object userState) {
            if ((this.TekSmsiBirdenCokNumarayaGonderOperationCompleted == null)) {
                this.TekSmsiBirdenCokNumarayaGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTekSmsiBirdenCokNumarayaGonderOperationCompleted);
            }
            this.InvokeAsync("TekSmsiBirdenCokNumarayaGonder", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator,
                        numaralar,
                        mesaj,
                        zaman,
                        zamanasimi,
                        tip}, this.TekSmsiBirdenCokNumarayaGonderOperationCompleted, userState);
        }
        
        private void OnTekSmsiBirdenCokNumarayaGonderOperationCompleted(object arg) {
            if ((this.TekSmsiBirdenCokNumarayaGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TekSmsiBirdenCokNumarayaGonderCompleted(this, new TekSmsiBirdenCokNumarayaGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#HerBirNumarayaFarkliSmsGonder", RequestNamespace="urn:HerBirNumarayaFarkliSmsGonder", ResponseNamespace="urn:HerBirNumarayaFarkliSmsGonder")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string HerBirNumarayaFarkliSmsGonder([System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaramesaj, string zaman, string zamanasimi, string tip) {
            object[] results = this.Invoke("HerBirNumarayaFarkliSmsGonder", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator,
                        numaramesaj,
                        zaman,
                        zamanasimi,
                        tip});
            return ((string)(results[0]));
        }
        
        public void HerBirNumarayaFarkliSmsGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaramesaj, string zaman, string zamanasimi, string tip) {
            this.HerBirNumarayaFarkliSmsGonderAsync(kullanicino, kullaniciadi, sifre, orjinator, numaramesaj, zaman, zamanasimi, tip, null);
        }
        
        public void HerBirNumarayaFarkliSmsGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaramesaj, string zaman, string zamanasimi, string tip, object userState) {
            if ((this.HerBirNumarayaFarkliSmsGonderOperationCompleted == null)) {
                this.HerBirNumarayaFarkliSmsGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHerBirNumarayaFarkliSmsGonderOperationCompleted);
            }
            this.InvokeAsync("HerBirNumarayaFarkliSmsGonder", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator,
                        numaramesaj,
                        zaman,
                        zamanasimi,
                        tip}, this.HerBirNumarayaFarkliSmsGonderOperationCompleted, userState);
        }
        
        private void OnHerBirNumarayaFarkliSmsGonderOperationCompleted(object arg) {
            if ((this.HerBirNumarayaFarkliSmsGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HerBirNumarayaFarkliSmsGonderCompleted(this, new HerBirNumarayaFarkliSmsGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#Smsiptalet", RequestNamespace="urn:Smsiptalet", ResponseNamespace="urn:Smsiptalet")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string Smsiptalet([System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string kullanicino, string kullaniciadi, string sifre, string ozelid) {
            object[] results = this.Invoke("Smsiptalet", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        ozelid});
            return ((string)(results[0]));
        }
        
        public void SmsiptaletAsync(string kullanicino, string kullaniciadi, string sifre, string ozelid) {
            this.SmsiptaletAsync(kullanicino, kullaniciadi, sifre, ozelid, null);
        }
        
        public void SmsiptaletAsync(string kullanicino, string kullaniciadi, string sifre, string ozelid, object userState) {
            if ((this.SmsiptaletOperationCompleted == null)) {
                this.SmsiptaletOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSmsiptaletOperationCompleted);
            }
            this.InvokeAsync("Smsiptalet", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        ozelid}, this.SmsiptaletOperationCompleted, userState);
        }
        
        private void OnSmsiptaletOperationCompleted(object arg) {
            if ((this.SmsiptaletCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SmsiptaletCompleted(this, new SmsiptaletCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#OrjinatorGonder", RequestNamespace="urn:OrjinatorGonder", ResponseNamespace="urn:OrjinatorGonder")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string OrjinatorGonder([System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string kullanicino, string kullaniciadi, string sifre, string orjinator, string aciklama) {
            object[] results = this.Invoke("OrjinatorGonder", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator,
                        aciklama});
            return ((string)(results[0]));
        }
        
        public void OrjinatorGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string aciklama) {
            this.OrjinatorGonderAsync(kullanicino, kullaniciadi, sifre, orjinator, aciklama, null);
        }
        
        public void OrjinatorGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string aciklama, object userState) {
            if ((this.OrjinatorGonderOperationCompleted == null)) {
                this.OrjinatorGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrjinatorGonderOperationCompleted);
            }
            this.InvokeAsync("OrjinatorGonder", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator,
                        aciklama}, this.OrjinatorGonderOperationCompleted, userState);
        }
        
        private void OnOrjinatorGonderOperationCompleted(object arg) {
            if ((this.OrjinatorGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrjinatorGonderCompleted(this, new OrjinatorGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#RaporSorgula", RequestNamespace="urn:RaporSorgula", ResponseNamespace="urn:RaporSorgula")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string RaporSorgula([System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string kullanicino, string kullaniciadi, string sifre, string ozelid, string numara) {
            object[] results = this.Invoke("RaporSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        ozelid,
                        numara});
            return ((string)(results[0]));
        }
        
        public void RaporSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string ozelid, string numara) {
            this.RaporSorgulaAsync(kullanicino, kullaniciadi, sifre, ozelid, numara, null);
        }
        
        public void RaporSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string ozelid, string numara, object userState) {
            if ((this.RaporSorgulaOperationCompleted == null)) {
                this.RaporSorgulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRaporSorgulaOperationCompleted);
            }
            this.InvokeAsync("RaporSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        ozelid,
                        numara}, this.RaporSorgulaOperationCompleted, userState);
        }
        
        private void OnRaporSorgulaOperationCompleted(object arg) {
            if ((this.RaporSorgulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RaporSorgulaCompleted(this, new RaporSorgulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#UyeBilgisiSorgula", RequestNamespace="urn:UyeBilgisiSorgula", ResponseNamespace="urn:UyeBilgisiSorgula")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string UyeBilgisiSorgula([System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string kullanicino, string kullaniciadi, string sifre) {
            object[] results = this.Invoke("UyeBilgisiSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre});
            return ((string)(results[0]));
        }
        
        public void UyeBilgisiSorgulaAsync(string kullanicino, string kullaniciadi, string sifre) {
            this.UyeBilgisiSorgulaAsync(kullanicino, kullaniciadi, sifre, null);
        }
        
        public void UyeBilgisiSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, object userState) {
            if ((this.UyeBilgisiSorgulaOperationCompleted == null)) {
                this.UyeBilgisiSorgulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUyeBilgisiSorgulaOperationCompleted);
            }
            this.InvokeAsync("UyeBilgisiSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre}, this.UyeBilgisiSorgulaOperationCompleted, userState);
        }
        
        private void OnUyeBilgisiSorgulaOperationCompleted(object arg) {
            if ((this.UyeBilgisiSorgulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UyeBilgisiSorgulaCompleted(this, new UyeBilgisiSorgulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#OrjinatorSorgula", RequestNamespace="urn:OrjinatorSorgula", ResponseNamespace="urn:OrjinatorSorgula")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string OrjinatorSorgula([System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string kullanicino, string kullaniciadi, string sifre, string orjinator) {
            object[] results = this.Invoke("OrjinatorSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator});
            return ((string)(results[0]));
        }
        
        public void OrjinatorSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator) {
            this.OrjinatorSorgulaAsync(kullanicino, kullaniciadi, sifre, orjinator, null);
        }

        public void OrjinatorSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, object userState) {
            if ((this.OrjinatorSorgulaOperationCompleted == null)) {
                this.OrjinatorSorgulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrjinatorSorgulaOperationCompleted);
            }
            this.InvokeAsync("OrjinatorSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator}, this.OrjinatorSorgulaOperationCompleted, userState);
        }
        
        private void OnOrjinatorSorgulaOperationCompleted(object arg) {
            if ((this.OrjinatorSorgulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrjinatorSorgulaCompleted(this, new OrjinatorSorgulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#GunlukRaporSorgula", RequestNamespace="urn:GunlukRaporSorgula", ResponseNamespace="urn:GunlukRaporSorgula")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string GunlukRaporSorgula([System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string kullanicino, string kullaniciadi, string sifre, string tarih) {
            object[] results = this.Invoke("GunlukRaporSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        tarih});
            return ((string)(results[0]));
        }
        
        public void GunlukRaporSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string tarih) {
            this.GunlukRaporSorgulaAsync(kullanicino, kullaniciadi, sifre, tarih, null);
        }
        
        public void GunlukRaporSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string tarih, object userState) {
            if ((this.GunlukRaporSorgulaOperationCompleted == null)) {
                this.GunlukRaporSorgulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGunlukRaporSorgulaOperationCompleted);
            }
            this.InvokeAsync("GunlukRaporSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        tarih}, this.GunlukRaporSorgulaOperationCompleted, userState);
        }
        
        private void OnGunlukRaporSorgulaOperationCompleted(object arg) {
            if ((this.GunlukRaporSorgulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GunlukRaporSorgulaCompleted(this, new GunlukRaporSorgulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#ikitariharasisorgulaXMLver", RequestNamespace="urn:ikitariharasisorgulaXMLver", ResponseNamespace="urn:ikitariharasisorgulaXMLver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string ikitariharasisorgulaXMLver([System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih) {
            object[] results = this.Invoke("ikitariharasisorgulaXMLver", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        baslangictarih,
                        bitistarih});
            return ((string)(results[0]));
        }
        
        public void ikitariharasisorgulaXMLverAsync(string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih) {
            this.ikitariharasisorgulaXMLverAsync(kullanicino, kullaniciadi, sifre, baslangictarih, bitistarih, null);
        }
        
        public void ikitariharasisorgulaXMLverAsync(string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih, object userState) {
            if ((this.ikitariharasisorgulaXMLverOperationCompleted == null)) {
                this.ikitariharasisorgulaXMLverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnikitariharasisorgulaXMLverOperationCompleted);
            }
            this.InvokeAsync("ikitariharasisorgulaXMLver", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        baslangictarih,
                        bitistarih}, this.ikitariharasisorgulaXMLverOperationCompleted, userState);
        }
        
        private void OnikitariharasisorgulaXMLverOperationCompleted(object arg) {
            if ((this.ikitariharasisorgulaXMLverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ikitariharasisorgulaXMLverCompleted(this, new ikitariharasisorgulaXMLverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
