/*
 * KERNEL32.DLL の代替（スタブ）。
 * Windows 以外で IniUtility が呼ぶ GetPrivateProfileString と WritePrivateProfileString の
 * 2 関数だけを実装する小さな共有ライブラリ（libkernel32stub.so）。INI ファイル（[セクション]、
 * キー=値）を実際に読み書きする。Mono へは AddressFilerUtility.dll.config の dllmap で結び付ける。
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* ファイル全体を読み込む（無い場合は NULL） */
static char *read_all(const char *path, size_t *len)
{
    FILE *fp = fopen(path, "rb");
    char *buf;
    if (fp == NULL) return NULL;
    fseek(fp, 0, SEEK_END);
    *len = (size_t)ftell(fp);
    fseek(fp, 0, SEEK_SET);
    buf = malloc(*len + 1);
    if (buf != NULL && fread(buf, 1, *len, fp) != *len) { free(buf); buf = NULL; }
    fclose(fp);
    return buf;
}

/* [s, e) の前後の空白を除く */
static void trim(const char *buf, size_t *s, size_t *e)
{
    while (*s < *e && (buf[*s] == ' ' || buf[*s] == '\t')) (*s)++;
    while (*e > *s && (buf[*e - 1] == ' ' || buf[*e - 1] == '\t' || buf[*e - 1] == '\r')) (*e)--;
}

/* [s, e) が name と等しいか（大文字小文字は区別しない） */
static int same(const char *buf, size_t s, size_t e, const char *name)
{
    return strlen(name) == e - s && strncasecmp(buf + s, name, e - s) == 0;
}

/*
 * セクション内のキーを探す。見つかれば値の範囲を *vs, *ve に入れて 1 を返す。
 * *sect_end にはセクション最後の行の次の位置（セクションが無ければ -1）を入れる。
 */
static int find_key(const char *buf, size_t len, const char *app, const char *key,
                    size_t *vs, size_t *ve, long *sect_end)
{
    size_t pos = 0;
    int in_section = 0;
    *sect_end = -1;
    while (pos < len) {
        size_t s = pos, e = pos, eq;
        while (e < len && buf[e] != '\n') e++;
        pos = e < len ? e + 1 : e;
        trim(buf, &s, &e);
        if (s < e && buf[s] == '[') {
            size_t ns = s + 1, ne = e;
            if (ne > ns && buf[ne - 1] == ']') ne--;
            trim(buf, &ns, &ne);
            in_section = same(buf, ns, ne, app);
            if (in_section) *sect_end = (long)pos;
            continue;
        }
        if (!in_section || s == e) continue;
        *sect_end = (long)pos;
        for (eq = s; eq < e && buf[eq] != '='; eq++) {}
        if (eq < e) {
            size_t ks = s, ke = eq;
            trim(buf, &ks, &ke);
            if (same(buf, ks, ke, key)) {
                *vs = eq + 1;
                *ve = e;
                trim(buf, vs, ve);
                return 1;
            }
        }
    }
    return 0;
}

/* 値を読む。無ければ既定値。nSize に収まるよう切り詰め、コピーした文字数を返す */
unsigned int GetPrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                                     char *lpReturnedString, unsigned int nSize, const char *lpFileName)
{
    size_t len = 0, vs = 0, ve = 0, n;
    long sect_end;
    const char *value = lpDefault != NULL ? lpDefault : "";
    char *buf;
    if (nSize == 0) return 0;
    n = strlen(value);
    buf = read_all(lpFileName, &len);
    if (buf != NULL && find_key(buf, len, lpAppName, lpKeyName, &vs, &ve, &sect_end)) {
        value = buf + vs;
        n = ve - vs;
    }
    if (n > nSize - 1) n = nSize - 1;
    memcpy(lpReturnedString, value, n);
    lpReturnedString[n] = '\0';
    free(buf);
    return (unsigned int)n;
}

/* 値を書く。キーがあれば値を置き換え、無ければキー、セクション、ファイルを追加する。成功で 1 */
unsigned int WritePrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpString,
                                       const char *lpFileName)
{
    size_t len = 0, vs = 0, ve = 0;
    long sect_end;
    int found, ok;
    char *buf = read_all(lpFileName, &len);
    FILE *fp;
    if (buf == NULL) {
        buf = malloc(1);
        len = 0;
    }
    found = find_key(buf, len, lpAppName, lpKeyName, &vs, &ve, &sect_end);
    if (!found) {
        /* 追加する位置：セクションの末尾、セクションが無ければファイルの末尾 */
        vs = ve = sect_end >= 0 ? (size_t)sect_end : len;
    }
    fp = fopen(lpFileName, "wb");
    if (fp == NULL) { free(buf); return 0; }
    fwrite(buf, 1, vs, fp);
    if (found) {
        fputs(lpString, fp);
    } else {
        if (vs > 0 && buf[vs - 1] != '\n') fputs("\r\n", fp);
        if (sect_end < 0) fprintf(fp, "[%s]\r\n", lpAppName);
        fprintf(fp, "%s=%s\r\n", lpKeyName, lpString);
    }
    fwrite(buf + ve, 1, len - ve, fp);
    ok = fclose(fp) == 0;
    free(buf);
    return ok;
}
