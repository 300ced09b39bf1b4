namespace uyeTakip
{
    /// <summary>
    /// topluSmsServis'in bağlantı cümlesini kullanır (app.config'deki "baglanti").
    /// </summary>
    class baglantiCumlesiGetir : topluSmsServis.classlar.baglantiCumlesiGetir
    {
    }
}
