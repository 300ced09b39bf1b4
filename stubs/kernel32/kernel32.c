/* Windows kernel32 ini calls stand-in (stubs/): Mono on Linux has no kernel32, so this small
 * library gives the program's DllImport("kernel32") the two calls it makes,
 * GetPrivateProfileString and WritePrivateProfileString, with Windows' behaviour as the callers
 * use it: section and key matched without regard to case, the default when missing, the value
 * cut to the buffer size, file, section and key created on write, '\' taken as a separator.
 * Built by the project's build as libkernel32.so beside the program. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *yolDuzelt(const char *dosya)
{
    char *yol = strdup(dosya);
    for (char *p = yol; *p; p++)
        if (*p == '\\') *p = '/';
    return yol;
}

static char *kirp(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    char *son = s + strlen(s);
    while (son > s && isspace((unsigned char)son[-1])) *--son = '\0';
    return s;
}

/* Reads the file into lines; returns the count. */
static int satirlariOku(const char *yol, char ***satirlar)
{
    FILE *f = fopen(yol, "r");
    int adet = 0;
    char tampon[4096];
    *satirlar = NULL;
    if (!f) return 0;
    while (fgets(tampon, sizeof tampon, f)) {
        tampon[strcspn(tampon, "\r\n")] = '\0';
        *satirlar = realloc(*satirlar, sizeof(char *) * (adet + 1));
        (*satirlar)[adet++] = strdup(tampon);
    }
    fclose(f);
    return adet;
}

/* 1: a "[name]" header matching bolum, 0: another header, -1: not a header. */
static int bolumMu(const char *satir, const char *bolum)
{
    char kopya[4096];
    snprintf(kopya, sizeof kopya, "%s", satir);
    char *s = kirp(kopya);
    size_t n = strlen(s);
    if (n < 2 || s[0] != '[' || s[n - 1] != ']') return -1;
    s[n - 1] = '\0';
    return strcasecmp(kirp(s + 1), bolum) == 0;
}

static char *anahtarDegeri(const char *satir, const char *anahtar)
{
    const char *esit = strchr(satir, '=');
    if (!esit) return NULL;
    char kopya[4096];
    snprintf(kopya, sizeof kopya, "%.*s", (int)(esit - satir), satir);
    return strcasecmp(kirp(kopya), anahtar) == 0 ? (char *)esit + 1 : NULL;
}

int GetPrivateProfileString(const char *bolum, const char *anahtar, const char *varsayilan,
                            char *sonuc, int boyut, const char *dosya)
{
    char **satirlar;
    char *yol = yolDuzelt(dosya);
    int adet = satirlariOku(yol, &satirlar), icinde = 0;
    const char *deger = varsayilan ? varsayilan : "";
    char bulunan[4096];
    for (int i = 0; i < adet; i++) {
        int b = bolumMu(satirlar[i], bolum);
        if (b != -1) { icinde = b; continue; }
        char *d = icinde ? anahtarDegeri(satirlar[i], anahtar) : NULL;
        if (d) { snprintf(bulunan, sizeof bulunan, "%s", d); deger = kirp(bulunan); break; }
    }
    int uzunluk = 0;
    if (boyut > 0) {
        uzunluk = (int)strlen(deger);
        if (uzunluk > boyut - 1) {
            uzunluk = boyut - 1;
            while (uzunluk > 0 && ((unsigned char)deger[uzunluk] & 0xC0) == 0x80) uzunluk--;
        }
        memcpy(sonuc, deger, uzunluk);
        sonuc[uzunluk] = '\0';
    }
    for (int i = 0; i < adet; i++) free(satirlar[i]);
    free(satirlar);
    free(yol);
    return uzunluk;
}

long WritePrivateProfileString(const char *bolum, const char *anahtar, const char *deger,
                               const char *dosya)
{
    char **satirlar;
    char *yol = yolDuzelt(dosya);
    int adet = satirlariOku(yol, &satirlar), icinde = 0, bolumSonu = -1, anahtarSatiri = -1;
    for (int i = 0; i < adet && anahtarSatiri < 0; i++) {
        int b = bolumMu(satirlar[i], bolum);
        if (b != -1) { icinde = b; if (b) bolumSonu = i + 1; continue; }
        if (!icinde) continue;
        if (anahtarDegeri(satirlar[i], anahtar)) anahtarSatiri = i;
        if (*kirp(satirlar[i])) bolumSonu = i + 1;
    }
    FILE *f = fopen(yol, "w");
    free(yol);
    if (!f) return 0;
    for (int i = 0; i < adet; i++) {
        if (i == anahtarSatiri) fprintf(f, "%s=%s\n", anahtar, deger ? deger : "");
        else fprintf(f, "%s\n", satirlar[i]);
        if (i + 1 == bolumSonu && anahtarSatiri < 0) fprintf(f, "%s=%s\n", anahtar, deger ? deger : "");
        free(satirlar[i]);
    }
    if (bolumSonu < 0) fprintf(f, "[%s]\n%s=%s\n", bolum, anahtar, deger ? deger : "");
    free(satirlar);
    fclose(f);
    return 1;
}
