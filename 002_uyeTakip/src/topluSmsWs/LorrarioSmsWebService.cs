namespace uyeTakip.topluSmsWs {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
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
        
        private System.Threading.SendOrPostCallback ikitariharasisorgulaXMLverIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback gelenSMSleriSorgulaOperationCompleted;
        
        private System.Threading.SendOrPostCallback YurtDisiSmsGonderOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public LorrarioSmsWebService() {
            this.Url = global::uyeTakip.Properties.Settings.Default.uyeTakip_topluSmsWs_LorrarioSmsWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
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
        
        /// <remarks/>
        public event TekSmsiBirdenCokNumarayaGonderCompletedEventHandler TekSmsiBirdenCokNumarayaGonderCompleted;
        
        /// <remarks/>
        public event HerBirNumarayaFarkliSmsGonderCompletedEventHandler HerBirNumarayaFarkliSmsGonderCompleted;
        
        /// <remarks/>
        public event SmsiptaletCompletedEventHandler SmsiptaletCompleted;
        
        /// <remarks/>
        public event OrjinatorGonderCompletedEventHandler OrjinatorGonderCompleted;
        
        /// <remarks/>
        public event RaporSorgulaCompletedEventHandler RaporSorgulaCompleted;
        
        /// <remarks/>
        public event UyeBilgisiSorgulaCompletedEventHandler UyeBilgisiSorgulaCompleted;
        
        /// <remarks/>
        public event OrjinatorSorgulaCompletedEventHandler OrjinatorSorgulaCompleted;
        
        /// <remarks/>
        public event GunlukRaporSorgulaCompletedEventHandler GunlukRaporSorgulaCompleted;
        
        /// <remarks/>
        public event ikitariharasisorgulaXMLverCompletedEventHandler ikitariharasisorgulaXMLverCompleted;
        
        /// <remarks/>
        public event ikitariharasisorgulaXMLverIDCompletedEventHandler ikitariharasisorgulaXMLverIDCompleted;
        
        /// <remarks/>
        public event gelenSMSleriSorgulaCompletedEventHandler gelenSMSleriSorgulaCompleted;
        
        /// <remarks/>
        public event YurtDisiSmsGonderCompletedEventHandler YurtDisiSmsGonderCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#TekSmsiBirdenCokNumarayaGonder", RequestNamespace="urn:TekSmsiBirdenCokNumarayaGonder", ResponseNamespace="urn:TekSmsiBirdenCokNumarayaGonder")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string TekSmsiBirdenCokNumarayaGonder(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaralar, string mesaj, string zaman, string zamanasimi, string tip, string ticari) {
            object[] results = this.Invoke("TekSmsiBirdenCokNumarayaGonder", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator,
                        numaralar,
                        mesaj,
                        zaman,
                        zamanasimi,
                        tip,
                        ticari});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TekSmsiBirdenCokNumarayaGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaralar, string mesaj, string zaman, string zamanasimi, string tip, string ticari) {
            this.TekSmsiBirdenCokNumarayaGonderAsync(kullanicino, kullaniciadi, sifre, orjinator, numaralar, mesaj, zaman, zamanasimi, tip, ticari, null);
        }
        
        /// <remarks/>
        public void TekSmsiBirdenCokNumarayaGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaralar, string mesaj, string zaman, string zamanasimi, string tip, string ticari, object userState) {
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
                        tip,
                        ticari}, this.TekSmsiBirdenCokNumarayaGonderOperationCompleted, userState);
        }
        
        private void OnTekSmsiBirdenCokNumarayaGonderOperationCompleted(object arg) {
            if ((this.TekSmsiBirdenCokNumarayaGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TekSmsiBirdenCokNumarayaGonderCompleted(this, new TekSmsiBirdenCokNumarayaGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#HerBirNumarayaFarkliSmsGonder", RequestNamespace="urn:HerBirNumarayaFarkliSmsGonder", ResponseNamespace="urn:HerBirNumarayaFarkliSmsGonder")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string HerBirNumarayaFarkliSmsGonder(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaramesaj, string zaman, string zamanasimi, string tip, string ticari) {
            object[] results = this.Invoke("HerBirNumarayaFarkliSmsGonder", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator,
                        numaramesaj,
                        zaman,
                        zamanasimi,
                        tip,
                        ticari});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HerBirNumarayaFarkliSmsGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaramesaj, string zaman, string zamanasimi, string tip, string ticari) {
            this.HerBirNumarayaFarkliSmsGonderAsync(kullanicino, kullaniciadi, sifre, orjinator, numaramesaj, zaman, zamanasimi, tip, ticari, null);
        }
        
        /// <remarks/>
        public void HerBirNumarayaFarkliSmsGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaramesaj, string zaman, string zamanasimi, string tip, string ticari, object userState) {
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
                        tip,
                        ticari}, this.HerBirNumarayaFarkliSmsGonderOperationCompleted, userState);
        }
        
        private void OnHerBirNumarayaFarkliSmsGonderOperationCompleted(object arg) {
            if ((this.HerBirNumarayaFarkliSmsGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HerBirNumarayaFarkliSmsGonderCompleted(this, new HerBirNumarayaFarkliSmsGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#Smsiptalet", RequestNamespace="urn:Smsiptalet", ResponseNamespace="urn:Smsiptalet")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string Smsiptalet(string kullanicino, string kullaniciadi, string sifre, string ozelid) {
            object[] results = this.Invoke("Smsiptalet", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        ozelid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SmsiptaletAsync(string kullanicino, string kullaniciadi, string sifre, string ozelid) {
            this.SmsiptaletAsync(kullanicino, kullaniciadi, sifre, ozelid, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#OrjinatorGonder", RequestNamespace="urn:OrjinatorGonder", ResponseNamespace="urn:OrjinatorGonder")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string OrjinatorGonder(string kullanicino, string kullaniciadi, string sifre, string orjinator, string aciklama) {
            object[] results = this.Invoke("OrjinatorGonder", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator,
                        aciklama});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void OrjinatorGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string aciklama) {
            this.OrjinatorGonderAsync(kullanicino, kullaniciadi, sifre, orjinator, aciklama, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#RaporSorgula", RequestNamespace="urn:RaporSorgula", ResponseNamespace="urn:RaporSorgula")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string RaporSorgula(string kullanicino, string kullaniciadi, string sifre, string ozelid, string numara) {
            object[] results = this.Invoke("RaporSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        ozelid,
                        numara});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RaporSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string ozelid, string numara) {
            this.RaporSorgulaAsync(kullanicino, kullaniciadi, sifre, ozelid, numara, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#UyeBilgisiSorgula", RequestNamespace="urn:UyeBilgisiSorgula", ResponseNamespace="urn:UyeBilgisiSorgula")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string UyeBilgisiSorgula(string kullanicino, string kullaniciadi, string sifre) {
            object[] results = this.Invoke("UyeBilgisiSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UyeBilgisiSorgulaAsync(string kullanicino, string kullaniciadi, string sifre) {
            this.UyeBilgisiSorgulaAsync(kullanicino, kullaniciadi, sifre, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#OrjinatorSorgula", RequestNamespace="urn:OrjinatorSorgula", ResponseNamespace="urn:OrjinatorSorgula")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string OrjinatorSorgula(string kullanicino, string kullaniciadi, string sifre, string orjinator) {
            object[] results = this.Invoke("OrjinatorSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void OrjinatorSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator) {
            this.OrjinatorSorgulaAsync(kullanicino, kullaniciadi, sifre, orjinator, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#GunlukRaporSorgula", RequestNamespace="urn:GunlukRaporSorgula", ResponseNamespace="urn:GunlukRaporSorgula")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string GunlukRaporSorgula(string kullanicino, string kullaniciadi, string sifre, string tarih) {
            object[] results = this.Invoke("GunlukRaporSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        tarih});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GunlukRaporSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string tarih) {
            this.GunlukRaporSorgulaAsync(kullanicino, kullaniciadi, sifre, tarih, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#ikitariharasisorgulaXMLver", RequestNamespace="urn:ikitariharasisorgulaXMLver", ResponseNamespace="urn:ikitariharasisorgulaXMLver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string ikitariharasisorgulaXMLver(string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih) {
            object[] results = this.Invoke("ikitariharasisorgulaXMLver", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        baslangictarih,
                        bitistarih});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ikitariharasisorgulaXMLverAsync(string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih) {
            this.ikitariharasisorgulaXMLverAsync(kullanicino, kullaniciadi, sifre, baslangictarih, bitistarih, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#ikitariharasisorgulaXMLverID", RequestNamespace="urn:ikitariharasisorgulaXMLverID", ResponseNamespace="urn:ikitariharasisorgulaXMLverID")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string ikitariharasisorgulaXMLverID(string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih, string smsid) {
            object[] results = this.Invoke("ikitariharasisorgulaXMLverID", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        baslangictarih,
                        bitistarih,
                        smsid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ikitariharasisorgulaXMLverIDAsync(string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih, string smsid) {
            this.ikitariharasisorgulaXMLverIDAsync(kullanicino, kullaniciadi, sifre, baslangictarih, bitistarih, smsid, null);
        }
        
        /// <remarks/>
        public void ikitariharasisorgulaXMLverIDAsync(string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih, string smsid, object userState) {
            if ((this.ikitariharasisorgulaXMLverIDOperationCompleted == null)) {
                this.ikitariharasisorgulaXMLverIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnikitariharasisorgulaXMLverIDOperationCompleted);
            }
            this.InvokeAsync("ikitariharasisorgulaXMLverID", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        baslangictarih,
                        bitistarih,
                        smsid}, this.ikitariharasisorgulaXMLverIDOperationCompleted, userState);
        }
        
        private void OnikitariharasisorgulaXMLverIDOperationCompleted(object arg) {
            if ((this.ikitariharasisorgulaXMLverIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ikitariharasisorgulaXMLverIDCompleted(this, new ikitariharasisorgulaXMLverIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#gelenSMSleriSorgula", RequestNamespace="urn:gelenSMSleriSorgula", ResponseNamespace="urn:gelenSMSleriSorgula")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string gelenSMSleriSorgula(string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih, string durum) {
            object[] results = this.Invoke("gelenSMSleriSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        baslangictarih,
                        bitistarih,
                        durum});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void gelenSMSleriSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih, string durum) {
            this.gelenSMSleriSorgulaAsync(kullanicino, kullaniciadi, sifre, baslangictarih, bitistarih, durum, null);
        }
        
        /// <remarks/>
        public void gelenSMSleriSorgulaAsync(string kullanicino, string kullaniciadi, string sifre, string baslangictarih, string bitistarih, string durum, object userState) {
            if ((this.gelenSMSleriSorgulaOperationCompleted == null)) {
                this.gelenSMSleriSorgulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngelenSMSleriSorgulaOperationCompleted);
            }
            this.InvokeAsync("gelenSMSleriSorgula", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        baslangictarih,
                        bitistarih,
                        durum}, this.gelenSMSleriSorgulaOperationCompleted, userState);
        }
        
        private void OngelenSMSleriSorgulaOperationCompleted(object arg) {
            if ((this.gelenSMSleriSorgulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gelenSMSleriSorgulaCompleted(this, new gelenSMSleriSorgulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:testnamespace#YurtDisiSmsGonder", RequestNamespace="urn:YurtDisiSmsGonder", ResponseNamespace="urn:YurtDisiSmsGonder")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string YurtDisiSmsGonder(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaralar, string mesaj, string zaman, string zamanasimi, string tip) {
            object[] results = this.Invoke("YurtDisiSmsGonder", new object[] {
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
        
        /// <remarks/>
        public void YurtDisiSmsGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaralar, string mesaj, string zaman, string zamanasimi, string tip) {
            this.YurtDisiSmsGonderAsync(kullanicino, kullaniciadi, sifre, orjinator, numaralar, mesaj, zaman, zamanasimi, tip, null);
        }
        
        /// <remarks/>
        public void YurtDisiSmsGonderAsync(string kullanicino, string kullaniciadi, string sifre, string orjinator, string numaralar, string mesaj, string zaman, string zamanasimi, string tip, object userState) {
            if ((this.YurtDisiSmsGonderOperationCompleted == null)) {
                this.YurtDisiSmsGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnYurtDisiSmsGonderOperationCompleted);
            }
            this.InvokeAsync("YurtDisiSmsGonder", new object[] {
                        kullanicino,
                        kullaniciadi,
                        sifre,
                        orjinator,
                        numaralar,
                        mesaj,
                        zaman,
                        zamanasimi,
                        tip}, this.YurtDisiSmsGonderOperationCompleted, userState);
        }
        
        private void OnYurtDisiSmsGonderOperationCompleted(object arg) {
            if ((this.YurtDisiSmsGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.YurtDisiSmsGonderCompleted(this, new YurtDisiSmsGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
