// SQL Server stand-in (stubs/): no SQL Server can be had here. This listens on 127.0.0.1:1433,
// speaks the part of TDS 7.4 that Mono's System.Data.SqlClient uses (PRELOGIN without TLS,
// LOGIN7, SQL batches, RPC sp_executesql, results, row counts, errors) and hands each statement
// on to PostgreSQL through Npgsql, which does the work. The given SQL is rewritten only so that
// PostgreSQL runs it: TOP (n) becomes LIMIT n, CROSS APPLY becomes CROSS JOIN, LIKE becomes
// ILIKE; SQL Server's isnull(a, b) is created as a function at start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

static class sqlSunucusu
{
    static string pgBaglanti;

    static void Main(string[] args)
    {
        pgBaglanti = args.Length > 0 ? args[0] : "Host=127.0.0.1;Username=uyetakip;Password=uyetakip;Database=uyetakip";
        int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
        using (var pg = new NpgsqlConnection(pgBaglanti))
        {
            pg.Open();
            new NpgsqlCommand("CREATE OR REPLACE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)'", pg).ExecuteNonQuery();
        }
        var dinleyici = new TcpListener(IPAddress.Loopback, port);
        dinleyici.Start();
        Console.WriteLine("sqlSunucusu dinliyor: 127.0.0.1:" + port);
        while (true)
        {
            TcpClient istemci = dinleyici.AcceptTcpClient();
            new Thread(() => new oturum(istemci.GetStream()).calis()) { IsBackground = true }.Start();
        }
    }

    public static string yenidenYaz(string sql)
    {
        // This becomes a plain CROSS JOIN. Unlike SQL Server's CROSS APPLY, a right side that
        // refers to columns of the left side fails in PostgreSQL, which would need LATERAL for
        // that.
        sql = Regex.Replace(sql, @"\bCROSS\s+APPLY\b", "CROSS JOIN", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bLIKE\b", "ILIKE", RegexOptions.IgnoreCase);
        Match top;
        while ((top = Regex.Match(sql, @"\bTOP\s*(?:\(\s*(\d+)\s*\)|(\d+))\s*", RegexOptions.IgnoreCase)).Success)
        {
            string n = top.Groups[1].Success ? top.Groups[1].Value : top.Groups[2].Value;
            sql = sql.Remove(top.Index, top.Length);
            int derinlik = 0, son = top.Index;
            for (; son < sql.Length; son++)
            {
                if (sql[son] == '(') derinlik++;
                else if (sql[son] == ')' && --derinlik < 0) break;
                else if (sql[son] == ';' && derinlik == 0) break;
            }
            sql = sql.Insert(son, " LIMIT " + n + " ");
        }
        return sql;
    }

    class oturum
    {
        readonly Stream akis;
        NpgsqlConnection pg;
        readonly MemoryStream cikis = new MemoryStream();
        int paketBoyu = 4096;

        public oturum(Stream akis) { this.akis = akis; }

        public void calis()
        {
            try
            {
                while (true)
                {
                    byte tur;
                    byte[] istek = paketOku(out tur);
                    if (istek == null) break;
                    switch (tur)
                    {
                        case 0x12: onGiris(); break;
                        // The LOGIN7 packet is never read here, so any user name and password is
                        // accepted, unlike SQL Server.
                        case 0x10: giris(); break;
                        case 0x01: toplu(istek); break;
                        case 0x03: rpc(istek); break;
                        case 0x06: bitti(0x20, 0, 0xFD); gonder(); break;
                        default: hata("Desteklenmeyen istek: " + tur); bitti(0x02, 0, 0xFD); gonder(); break;
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException) { }
            finally { pg?.Dispose(); akis.Dispose(); }
        }

        byte[] paketOku(out byte tur)
        {
            var veri = new MemoryStream();
            tur = 0;
            while (true)
            {
                byte[] baslik = tamOku(8);
                if (baslik == null) return null;
                tur = baslik[0];
                int uzunluk = (baslik[2] << 8) | baslik[3];
                veri.Write(tamOku(uzunluk - 8));
                if ((baslik[1] & 0x01) != 0) return veri.ToArray();
            }
        }

        byte[] tamOku(int n)
        {
            byte[] b = new byte[n];
            for (int o = 0; o < n;)
            {
                int r = akis.Read(b, o, n - o);
                if (r <= 0) return null;
                o += r;
            }
            return b;
        }

        void gonder()
        {
            byte[] veri = cikis.ToArray();
            cikis.SetLength(0);
            int parca = paketBoyu - 8, o = 0;
            byte no = 1;
            do
            {
                int n = Math.Min(parca, veri.Length - o);
                bool son = o + n >= veri.Length;
                akis.Write(new byte[] { 0x04, (byte)(son ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, no++, 0 });
                akis.Write(veri, o, n);
                o += n;
            } while (o < veri.Length);
            akis.Flush();
        }

        void b1(int v) => cikis.WriteByte((byte)v);
        void b2(int v) => cikis.Write(BitConverter.GetBytes((ushort)v));
        void b4(int v) => cikis.Write(BitConverter.GetBytes(v));
        void b8(long v) => cikis.Write(BitConverter.GetBytes(v));
        void bVarchar(string s) { b1(s.Length); cikis.Write(Encoding.Unicode.GetBytes(s)); }
        void usVarchar(string s) { b2(s.Length); cikis.Write(Encoding.Unicode.GetBytes(s)); }
        static readonly byte[] harmanlama = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        void onGiris()
        {
            // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS, terminator
            byte[][] degerler = { new byte[] { 15, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int o = degerler.Length * 5 + 1;
            for (int i = 0; i < degerler.Length; i++)
            {
                b1(i); b1(o >> 8); b1(o); b1(degerler[i].Length >> 8); b1(degerler[i].Length);
                o += degerler[i].Length;
            }
            b1(0xFF);
            foreach (var d in degerler) cikis.Write(d);
            gonder();
        }

        void giris()
        {
            pg = new NpgsqlConnection(pgBaglanti);
            pg.Open();
            ortamDegisti(1, pg.Database);
            b1(0xE3); b2(3 + 5); b1(7); b1(5); cikis.Write(harmanlama); b1(0);
            ortamDegisti(4, paketBoyu.ToString());
            string ad = "sqlSunucusu";
            b1(0xAD); b2(1 + 4 + 1 + ad.Length * 2 + 4); b1(1);
            cikis.Write(new byte[] { 0x74, 0, 0, 4 });
            bVarchar(ad); cikis.Write(new byte[] { 15, 0, 0, 0 });
            bitti(0, 0, 0xFD);
            gonder();
        }

        void ortamDegisti(int tip, string deger)
        {
            b1(0xE3); b2(1 + 1 + deger.Length * 2 + 1); b1(tip); bVarchar(deger); b1(0);
        }

        void bitti(int durum, long sayi, int jeton, int komut = 0xC1)
        {
            b1(jeton); b2(durum); b2(komut); b8(sayi);
        }

        void hata(string mesaj)
        {
            int uzunluk = 4 + 1 + 1 + 2 + mesaj.Length * 2 + 1 + 1 + 4;
            // Every error goes out as number 50000, state 1, class 16, whatever went wrong. SQL
            // Server sends the real error number instead.
            b1(0xAA); b2(uzunluk); b4(50000); b1(1); b1(16); usVarchar(mesaj); b1(0); b1(0); b4(1);
        }

        static int basliklariAtla(byte[] istek) => BitConverter.ToInt32(istek, 0);

        void toplu(byte[] istek)
        {
            int o = basliklariAtla(istek);
            calistir(Encoding.Unicode.GetString(istek, o, istek.Length - o), new List<NpgsqlParameter>(), false);
        }

        void rpc(byte[] istek)
        {
            int o = basliklariAtla(istek);
            ushort adUzunlugu = BitConverter.ToUInt16(istek, o);
            o += 2;
            if (adUzunlugu == 0xFFFF) o += 2; else o += adUzunlugu * 2;
            o += 2;
            string sql = null;
            var parametreler = new List<NpgsqlParameter>();
            for (int i = 0; o < istek.Length; i++)
            {
                string ad = Encoding.Unicode.GetString(istek, o + 1, istek[o] * 2);
                o += 1 + istek[o] * 2 + 1;
                object deger = degerOku(istek, ref o, out NpgsqlDbType tip);
                if (i == 0) sql = (string)deger;
                else if (i > 1) parametreler.Add(new NpgsqlParameter(ad.TrimStart('@'), tip) { Value = deger ?? DBNull.Value });
            }
            calistir(sql, parametreler, true);
        }

        static readonly DateTime taban = new DateTime(1900, 1, 1);

        object degerOku(byte[] b, ref int o, out NpgsqlDbType tip)
        {
            byte tur = b[o++];
            tip = NpgsqlDbType.Unknown;
            switch (tur)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F:
                {
                    o++;
                    int n = b[o++];
                    int p = o; o += n;
                    if (n == 0) return null;
                    if (tur == 0x68) { tip = NpgsqlDbType.Boolean; return b[p] != 0; }
                    if (tur == 0x6D) { tip = NpgsqlDbType.Double; return n == 4 ? BitConverter.ToSingle(b, p) : BitConverter.ToDouble(b, p); }
                    if (tur == 0x6F)
                    {
                        tip = NpgsqlDbType.Timestamp;
                        return taban.AddDays(BitConverter.ToInt32(b, p)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, p + 4) / 0.3));
                    }
                    tip = n == 8 ? NpgsqlDbType.Bigint : NpgsqlDbType.Integer;
                    return n == 1 ? b[p] : n == 2 ? BitConverter.ToInt16(b, p) : n == 4 ? BitConverter.ToInt32(b, p) : (object)BitConverter.ToInt64(b, p);
                }
                case 0x6A: case 0x6C:
                {
                    o++;
                    int olcek = b[o + 1];
                    o += 2;
                    int n = b[o++];
                    int p = o; o += n;
                    tip = NpgsqlDbType.Numeric;
                    if (n == 0) return null;
                    byte[] sayi = new byte[n];
                    Array.Copy(b, p + 1, sayi, 0, n - 1);
                    decimal d = (decimal)new BigInteger(sayi) / (decimal)Math.Pow(10, olcek);
                    return b[p] == 1 ? d : -d;
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                {
                    int enCok = BitConverter.ToUInt16(b, o);
                    o += 2 + 5;
                    bool unicode = tur == 0xE7 || tur == 0xEF;
                    byte[] veri;
                    if (enCok == 0xFFFF)
                    {
                        long toplam = BitConverter.ToInt64(b, o);
                        o += 8;
                        if (toplam == -1) return null;
                        var m = new MemoryStream();
                        int parca;
                        while ((parca = BitConverter.ToInt32(b, o)) != 0) { m.Write(b, o + 4, parca); o += 4 + parca; }
                        o += 4;
                        veri = m.ToArray();
                    }
                    else
                    {
                        int n = BitConverter.ToUInt16(b, o);
                        o += 2;
                        if (n == 0xFFFF) return null;
                        veri = new byte[n];
                        Array.Copy(b, o, veri, 0, n);
                        o += n;
                    }
                    return unicode ? Encoding.Unicode.GetString(veri) : Encoding.Latin1.GetString(veri);
                }
                default:
                    throw new NotSupportedException("Desteklenmeyen parametre türü: 0x" + tur.ToString("X2"));
            }
        }

        void calistir(string sql, List<NpgsqlParameter> parametreler, bool yordam)
        {
            int araBitti = yordam ? 0xFF : 0xFD;
            try
            {
                using var komut = new NpgsqlCommand(yenidenYaz(sql), pg);
                komut.Parameters.AddRange(parametreler.ToArray());
                using var okuyucu = komut.ExecuteReader();
                do
                {
                    if (okuyucu.FieldCount > 0)
                    {
                        long satir = 0;
                        sutunlariYaz(okuyucu);
                        while (okuyucu.Read()) { satirYaz(okuyucu); satir++; }
                        bitti(0x10 | 0x01, satir, araBitti);
                    }
                    else
                    {
                        bitti(0x10 | 0x01, Math.Max(okuyucu.RecordsAffected, 0), araBitti, 0xC5);
                    }
                } while (okuyucu.NextResult());
                if (yordam) { b1(0x79); b4(0); }
                bitti(0, 0, yordam ? 0xFE : 0xFD);
            }
            catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException || ex is NotSupportedException || ex is FormatException || ex is InvalidCastException)
            {
                cikis.SetLength(0);
                hata((ex as PostgresException)?.MessageText ?? ex.Message);
                bitti(0x02, 0, yordam ? 0xFE : 0xFD);
            }
            gonder();
        }

        enum sutunTuru { tamsayi, bit, ondalik, tarih, metin }
        sutunTuru[] turler;

        void sutunlariYaz(NpgsqlDataReader okuyucu)
        {
            b1(0x81); b2(okuyucu.FieldCount);
            turler = new sutunTuru[okuyucu.FieldCount];
            for (int i = 0; i < okuyucu.FieldCount; i++)
            {
                b4(0); b2(0x0009);
                Type t = okuyucu.GetFieldType(i);
                if (t == typeof(int) || t == typeof(short) || t == typeof(long)) { turler[i] = sutunTuru.tamsayi; b1(0x26); b1(t == typeof(long) ? 8 : 4); }
                else if (t == typeof(bool)) { turler[i] = sutunTuru.bit; b1(0x68); b1(1); }
                else if (t == typeof(decimal) || t == typeof(double) || t == typeof(float)) { turler[i] = sutunTuru.ondalik; b1(0x6D); b1(8); }
                else if (t == typeof(DateTime)) { turler[i] = sutunTuru.tarih; b1(0x6F); b1(8); }
                else { turler[i] = sutunTuru.metin; b1(0xE7); b2(0xFFFF); cikis.Write(harmanlama); }
                bVarchar(okuyucu.GetName(i));
            }
        }

        void satirYaz(NpgsqlDataReader okuyucu)
        {
            b1(0xD1);
            for (int i = 0; i < turler.Length; i++)
            {
                bool bos = okuyucu.IsDBNull(i);
                switch (turler[i])
                {
                    case sutunTuru.tamsayi:
                        if (bos) { b1(0); break; }
                        if (okuyucu.GetFieldType(i) == typeof(long)) { b1(8); b8(okuyucu.GetInt64(i)); } else { b1(4); b4(Convert.ToInt32(okuyucu.GetValue(i))); }
                        break;
                    case sutunTuru.bit:
                        if (bos) b1(0); else { b1(1); b1(okuyucu.GetBoolean(i) ? 1 : 0); }
                        break;
                    case sutunTuru.ondalik:
                        if (bos) b1(0); else { b1(8); cikis.Write(BitConverter.GetBytes(Convert.ToDouble(okuyucu.GetValue(i)))); }
                        break;
                    case sutunTuru.tarih:
                        if (bos) { b1(0); break; }
                        DateTime t = okuyucu.GetDateTime(i);
                        b1(8); b4((t.Date - taban).Days); b4((int)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
                        break;
                    default:
                        // NVARCHAR(MAX): one PLP chunk, then the terminator
                        if (bos) { b8(-1); break; }
                        byte[] metin = Encoding.Unicode.GetBytes(Convert.ToString(okuyucu.GetValue(i), System.Globalization.CultureInfo.InvariantCulture));
                        b8(metin.Length);
                        if (metin.Length > 0) { b4(metin.Length); cikis.Write(metin); }
                        b4(0);
                        break;
                }
            }
        }
    }
}
