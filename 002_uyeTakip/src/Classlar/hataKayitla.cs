namespace uyeTakip.Classlar
{
    /// <summary>
    /// topluSmsServis'in hata kaydını kullanır: hatalar programın yanındaki günlüğe eklenir.
    /// </summary>
    class hataKayitla : topluSmsServis.classlar.hataKayitla
    {
    }
}
