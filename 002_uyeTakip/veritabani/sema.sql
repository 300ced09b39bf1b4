-- Üye Takip veritabanı şeması (PostgreSQL). Adlar tırnaksız yazılır; programın SQL'i de tırnaksız
-- olduğundan ikisi aynı küçük harfli adlara düşer. Eksik tablolar ve ayar satırları eklenir,
-- var olan veriye dokunulmaz.
CREATE TABLE IF NOT EXISTS musteriler (
    id serial PRIMARY KEY, uye_no varchar(20), adi_soyadi varchar(100), telefon varchar(20), mu_danisman_kodu varchar(20));
CREATE TABLE IF NOT EXISTS uyeBilgileri (
    hastaNo varchar(20), Silindi integer NOT NULL DEFAULT 0, anamnezUygulandi boolean NOT NULL DEFAULT false, anamnezYenile boolean NOT NULL DEFAULT true);
CREATE TABLE IF NOT EXISTS anamnez (
    hastaNo varchar(20), hastaAdSoyad varchar(100) NOT NULL DEFAULT '',
    kalpRahatsizligi integer NOT NULL DEFAULT 0, alerji integer NOT NULL DEFAULT 0, astim integer NOT NULL DEFAULT 0,
    kanser integer NOT NULL DEFAULT 0, diyabet integer NOT NULL DEFAULT 0, bobrekYetmezligi integer NOT NULL DEFAULT 0,
    tansiyon integer NOT NULL DEFAULT 0, guatr integer NOT NULL DEFAULT 0, sarilik integer NOT NULL DEFAULT 0,
    sara integer NOT NULL DEFAULT 0, romatizma integer NOT NULL DEFAULT 0, amaliyat integer NOT NULL DEFAULT 0,
    bulasiciHastalik integer NOT NULL DEFAULT 0, tuberkuloz integer NOT NULL DEFAULT 0, digerNotlar varchar(1000) NOT NULL DEFAULT '');
CREATE TABLE IF NOT EXISTS EGITMENLER (
    EGITMENID serial PRIMARY KEY, ADI varchar(50), SOYADI varchar(50), TELEFON varchar(15), ADRES varchar(100),
    EKLENMETARIHI timestamp, GUNCELLEMETARIHI timestamp, RENK varchar(50), RANDEVUSIRA integer, DURUM integer NOT NULL DEFAULT 1);
CREATE TABLE IF NOT EXISTS RANDEVU (
    RandevuId serial PRIMARY KEY, hastaNo varchar(20), RandevuTarihi timestamp, RandevunDurum varchar(20));
CREATE TABLE IF NOT EXISTS referanslar (
    REFERANSNO integer, ID serial PRIMARY KEY, REFERANS varchar(100), SIL varchar(10) DEFAULT 'SİL');
CREATE TABLE IF NOT EXISTS uyeReferanslar (
    id serial PRIMARY KEY, uye_no varchar(20), referans integer);
CREATE TABLE IF NOT EXISTS KULLANICILAR (
    ID serial PRIMARY KEY, KULLANICIID integer, kullaniciAdSoyad varchar(100), KULLANICIADI varchar(50), SIFRE varchar(50), KULLANICIXUPLINE varchar(100));
CREATE TABLE IF NOT EXISTS tedavi_hasilat (
    id serial PRIMARY KEY, musteri_id integer, tarih_gun timestamp, artan_tutar numeric(18,2), azalan_tutar numeric(18,2),
    tekrar_odeme_tutar numeric(18,2), odeme_sekli varchar(50), kontrol_al varchar(1), aciklama varchar(500),
    tekrar_odeme_aciklama varchar(500), tekrar_odeme_tarih timestamp, uye_referansi varchar(20));
CREATE TABLE IF NOT EXISTS TABLEsmsServisi (
    smsServisId serial PRIMARY KEY, smsBaslik varchar(11), smsKulAdi varchar(50), smsKulID varchar(20), smsKulParola varchar(50));
CREATE TABLE IF NOT EXISTS ayarlar (eskiSunucu varchar(200));
CREATE TABLE IF NOT EXISTS parametreler (smsWsSunucuAdresi varchar(200));
CREATE TABLE IF NOT EXISTS sonSmsGonderimRaporlari (
    id serial PRIMARY KEY, smsRaporSonuc varchar(2000), smsRaporTarih timestamp, smsRaporSaat varchar(50), smsRaporKullanici varchar(50));
CREATE TABLE IF NOT EXISTS yolla (
    id serial PRIMARY KEY, referans varchar(200), tarih timestamp, saat varchar(10), kayitSayisi integer, gun date);

-- The referrer query's fnSplit(list, separator): one row per part, as the number it is compared with.
CREATE OR REPLACE FUNCTION fnSplit(liste text, ayirici text) RETURNS TABLE (value integer)
    LANGUAGE sql IMMUTABLE AS $$ SELECT trim(parca)::integer FROM unnest(string_to_array(liste, ayirici)) AS parca $$;

INSERT INTO KULLANICILAR (ID, KULLANICIID, kullaniciAdSoyad, KULLANICIADI, SIFRE, KULLANICIXUPLINE)
    SELECT 1, 1, 'Yönetici', 'yonetici', 'yonetici', '' WHERE NOT EXISTS (SELECT 1 FROM KULLANICILAR WHERE ID = 1);
SELECT setval(pg_get_serial_sequence('kullanicilar', 'id'), (SELECT max(ID) FROM KULLANICILAR));
INSERT INTO ayarlar SELECT 'http://127.0.0.1:8085/' WHERE NOT EXISTS (SELECT 1 FROM ayarlar);
INSERT INTO parametreler SELECT 'http://127.0.0.1:8085/' WHERE NOT EXISTS (SELECT 1 FROM parametreler);
INSERT INTO TABLEsmsServisi (smsBaslik, smsKulAdi, smsKulID, smsKulParola)
    SELECT 'UYETAKIP', 'uyetakip', '1001', 'uyetakip' WHERE NOT EXISTS (SELECT 1 FROM TABLEsmsServisi);
