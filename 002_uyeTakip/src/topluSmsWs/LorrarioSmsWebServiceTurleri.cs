// Web servis vekilinin (LorrarioSmsWebService) kullandığı üretilmiş olay türleri: her işlem
// için ...CompletedEventHandler ve Result'ı results[0] olan ...CompletedEventArgs.
namespace uyeTakip.topluSmsWs {
    using topluSmsServis.topluSmsWs;

    /// <summary>
    /// Each service operation has its own handler delegate paired with its own args type. A handler
    /// written for one operation's completion therefore does not fit another's event.
    /// </summary>
    public delegate void TekSmsiBirdenCokNumarayaGonderCompletedEventHandler(object sender, TekSmsiBirdenCokNumarayaGonderCompletedEventArgs e);

    public class TekSmsiBirdenCokNumarayaGonderCompletedEventArgs : smsWsCompletedEventArgs {
        /// <summary>
        /// The constructor is internal, so handlers outside this assembly receive these objects but
        /// cannot build them. The exception, cancelled flag and user state are passed on to the
        /// base class unchanged.
        /// </summary>
        internal TekSmsiBirdenCokNumarayaGonderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void HerBirNumarayaFarkliSmsGonderCompletedEventHandler(object sender, HerBirNumarayaFarkliSmsGonderCompletedEventArgs e);

    /// <summary>
    /// This follows the same pattern as the other operations; only the operation the args belong to
    /// changes.
    /// </summary>
    public class HerBirNumarayaFarkliSmsGonderCompletedEventArgs : smsWsCompletedEventArgs {
        internal HerBirNumarayaFarkliSmsGonderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void SmsiptaletCompletedEventHandler(object sender, SmsiptaletCompletedEventArgs e);

    public class SmsiptaletCompletedEventArgs : smsWsCompletedEventArgs {
        internal SmsiptaletCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void OrjinatorGonderCompletedEventHandler(object sender, OrjinatorGonderCompletedEventArgs e);

    public class OrjinatorGonderCompletedEventArgs : smsWsCompletedEventArgs {
        internal OrjinatorGonderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void RaporSorgulaCompletedEventHandler(object sender, RaporSorgulaCompletedEventArgs e);

    public class RaporSorgulaCompletedEventArgs : smsWsCompletedEventArgs {
        internal RaporSorgulaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void UyeBilgisiSorgulaCompletedEventHandler(object sender, UyeBilgisiSorgulaCompletedEventArgs e);

    public class UyeBilgisiSorgulaCompletedEventArgs : smsWsCompletedEventArgs {
        internal UyeBilgisiSorgulaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void OrjinatorSorgulaCompletedEventHandler(object sender, OrjinatorSorgulaCompletedEventArgs e);

    public class OrjinatorSorgulaCompletedEventArgs : smsWsCompletedEventArgs {
        internal OrjinatorSorgulaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void GunlukRaporSorgulaCompletedEventHandler(object sender, GunlukRaporSorgulaCompletedEventArgs e);

    public class GunlukRaporSorgulaCompletedEventArgs : smsWsCompletedEventArgs {
        internal GunlukRaporSorgulaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void ikitariharasisorgulaXMLverCompletedEventHandler(object sender, ikitariharasisorgulaXMLverCompletedEventArgs e);

    public class ikitariharasisorgulaXMLverCompletedEventArgs : smsWsCompletedEventArgs {
        internal ikitariharasisorgulaXMLverCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void ikitariharasisorgulaXMLverIDCompletedEventHandler(object sender, ikitariharasisorgulaXMLverIDCompletedEventArgs e);

    public class ikitariharasisorgulaXMLverIDCompletedEventArgs : smsWsCompletedEventArgs {
        internal ikitariharasisorgulaXMLverIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void gelenSMSleriSorgulaCompletedEventHandler(object sender, gelenSMSleriSorgulaCompletedEventArgs e);

    public class gelenSMSleriSorgulaCompletedEventArgs : smsWsCompletedEventArgs {
        internal gelenSMSleriSorgulaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public delegate void YurtDisiSmsGonderCompletedEventHandler(object sender, YurtDisiSmsGonderCompletedEventArgs e);

    public class YurtDisiSmsGonderCompletedEventArgs : smsWsCompletedEventArgs {
        internal YurtDisiSmsGonderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}
