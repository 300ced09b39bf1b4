using System.Data;

namespace uyeTakip.raporlar
{
    /// <summary>
    /// Rapor ekranlarının tablo adına göre doldurduğu veri kümesi.
    /// </summary>
    public class raporlarDataSet : DataSet
    {
    }
}
