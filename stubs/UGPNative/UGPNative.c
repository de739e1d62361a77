/*
 * Stands in for the SDK's native plug-in "UGPNative" (libUGPNative.so), which UGPNative.cs loads.
 * DesEncrypt encrypts a text with DES (ECB, PKCS#5 padding) under this stand-in's own key, through
 * OpenSSL's libcrypto, and returns the Base64 text in a buffer that stays valid until the next call.
 */
#include <stdlib.h>
#include <string.h>
#include <openssl/des.h>
#include <openssl/evp.h>

static const unsigned char KEY[8] = { 's', 't', 'a', 'n', 'd', '-', 'i', 'n' };

static char *result = NULL;

char *DesEncrypt(const char *text)
{
	size_t length = strlen(text);
	size_t padded = (length / 8 + 1) * 8;
	unsigned char *plain = malloc(padded);
	unsigned char *cipher = malloc(padded);
	DES_key_schedule schedule;
	size_t i;

	memcpy(plain, text, length);
	memset(plain + length, (int)(padded - length), padded - length);

	DES_set_key_unchecked((const_DES_cblock *)KEY, &schedule);
	for (i = 0; i < padded; i += 8)
	{
		DES_ecb_encrypt((const_DES_cblock *)(plain + i), (DES_cblock *)(cipher + i), &schedule, DES_ENCRYPT);
	}

	free(result);
	result = malloc(4 * ((padded + 2) / 3) + 1);
	EVP_EncodeBlock((unsigned char *)result, cipher, (int)padded);

	free(plain);
	free(cipher);
	return result;
}
