/*
 * An internal direction code: DES_DECRYPT is 0 and DES_ENCRYPT is 1.
 */
namespace Net
{
	internal enum DES_CRYPT
	{
		DES_DECRYPT,
		DES_ENCRYPT
	}
}
