/*
 * Encrypts and decrypts data with Rijndael, using either a key and IV from the caller or a
 * password. The password overloads (byte array, Base64 string and file) all pass the password and
 * the shared Salt to PasswordDeriveBytes. They take the first 32 derived bytes as the key and the
 * next 16 as the IV, then either call the key/IV byte-array method or stream a file through a
 * CryptoStream. Only the matching Decrypt overload with the same password can read the data back,
 * because both sides derive the same key and IV in the same order. The string overloads add UTF-16
 * (Encoding.Unicode) text encoding and Base64 on top.
 */
using System;
using System.Data;
using System.Windows.Forms ; 
using System.Data.OleDb ; 
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds only static methods, and the only state they share is the read-only Salt, so no
    /// instance is needed and the calls need no set order.
    /// </summary>
    class EncryptionDA
    {
        /// <summary>
        /// Every password-based overload mixes this same salt into PasswordDeriveBytes, so its
        /// bytes are part of the key for all stored ciphertext; changing it makes data encrypted
        /// earlier unreadable even with the right password.
        /// </summary>
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");

        //Encrypt Method 1 => byte[] with byte[] arrays
        // This function accepts a data buffer, a key, and an IV, and returns the encrypted data
        public static byte[] Encrypt( byte[] clearData , byte[] Key , byte[] IV )
			{
			//Create a MemoryStream that is going to accept the encrypted bytes
			MemoryStream ms = new MemoryStream() ; 

			//Create a symmetric algorithm
			//We are going to use Rijndael because it is strong, available on all platform, and is fast
			Rijndael alg = Rijndael.Create() ; 

			//Now set the key and the IV
			alg.Key = Key ; 
			// Rijndael.Create defaults to a 128-bit block in CBC mode with PKCS7 padding. Key must
			// therefore be 16, 24 or 32 bytes and IV exactly 16 bytes; other lengths make these
			// setters throw.
			alg.IV = IV ; 

			//Create the actual object that will do the encryption on previous MemoryStream(ms)
			CryptoStream cs = new CryptoStream( ms , alg.CreateEncryptor() , CryptoStreamMode.Write ) ; 

			// Actually do the encryption
			cs.Write( clearData , 0 , clearData.Length ) ;  
			// Closing the CryptoStream writes the final padded block, which is held back until
			// then. With PKCS7 the output is the input rounded up to the next multiple of 16, plus
			// a full block when the input is already aligned: 20 bytes give 32, 16 bytes give 32
			// and 0 bytes give 16.
			cs.Close() ;
            cs.Dispose();
            // ToArray is called after Close, which has also closed ms; MemoryStream.ToArray still
            // returns the contents of a closed stream, so the full ciphertext with its padding is
            // returned.
            byte[] encryptedData = ms.ToArray() ; 

			return encryptedData ; 
			}

        //Encrypt Method 2 => Base64 With Password which is salt

        // This function accepts a clear string, a Password , and returns the encrypted string
        public static string Encrypt(string clearText, string Password)
        {
            // First we need to turn the input string into a byte array.
            byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);

            // Then, we need to turn the password into Key and IV
            // We are using salt to make it harder to guess our key
            // using a dictionary attack.
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, Salt) ;
            
            // Now get the key/IV and do the encryption using the function 
            // that accepts byte arrays.
            // Using PasswordDeriveBytes object we are first getting 32 bytes for the Key
            // (the default Rijndael key length is 256bit = 32bytes)
            // and then 16 bytes for the IV.
            // IV should always be the block size, which is by default 16 bytes (128 bit) for Rijndael
            // If you are using DES/TripleDES/RC2 the block size is 8 bytes and so should be the IV size.
            byte[] encryptedData = Encrypt(clearBytes, 
                     pdb.GetBytes(32), pdb.GetBytes(16));

            // Now we need to turn the resulting byte array into a string.
            // A common mistake would be to use an Encoding class for that.
            // It does not work because not all byte values can be
            // represented by characters.
            // We are going to be using Base64 encoding that is designed 
            //exactly for what we are trying to do.
            return Convert.ToBase64String(encryptedData);
        }

        //Encrypt Method 3 => Byte Array with Password which is salt

        // This function accepts a data buffer, Password and returns the encrypted data
		public static byte[] Encrypt( byte[] clearData , string Password )
		{
			// We need to turn the password into Key and IV.
			// We are using salt to make it harder to guess our key
			// using a dictionary attack.
			PasswordDeriveBytes pdb = new PasswordDeriveBytes( Password , Salt ) ;

            // Now get the key/IV and do the encryption using the function 
            // that accepts byte arrays.
            // Using PasswordDeriveBytes object we are first getting 32 bytes for the Key
            // (the default Rijndael key length is 256bit = 32bytes)
            // and then 16 bytes for the IV.
            // IV should always be the block size, which is by default 16 bytes (128 bit) for Rijndael
            // If you are using DES/TripleDES/RC2 the block size is 8 bytes and so should be the IV size.
			return Encrypt( clearData , pdb.GetBytes(32) , pdb.GetBytes(16) ) ; 
		}

        //Encrypt Method 4 => File with FileStream with Password which is salt
        // This function encrypts a file from an input file to an output file using Password
        public static void Encrypt( string fileIn , string fileOut , string Password )
        {
            //First, we are opening the streams for reading and writing
            FileStream fsIn = new FileStream( fileIn , FileMode.Open , FileAccess.Read ) ; 
            // fsIn is opened first, so a missing input file throws before fileOut is created.
            // FileMode.Create then truncates any existing output file.
            FileStream fsOut = new FileStream( fileOut , FileMode.Create , FileAccess.Write ) ;  

            // Then, we need to turn the password into Key and IV
            // We are using salt to make it harder to guess our key
            // using a dictionary attack.
            PasswordDeriveBytes pdb = new PasswordDeriveBytes( Password , Salt ) ;

            //Create a symmetric algorithm
            //We are going to use Rijndael because it is strong, available on all platform, and is fast
			Rijndael alg = Rijndael.Create() ; 

            // Now get the key/IV for the encryption.
            // Using PasswordDeriveBytes object we are first getting 32 bytes for the Key
            // (the default Rijndael key length is 256bit = 32bytes)
            // and then 16 bytes for the IV.
            // IV should always be the block size, which is by default 16 bytes (128 bit) for Rijndael
			// If you are using DES/TripleDES/RC2 the block size is 8 bytes and so should be the IV size.
			alg.Key = pdb.GetBytes( 32 ) ; 
			// The key must be taken before the IV from the same PasswordDeriveBytes instance. The
			// file Decrypt takes them in the same order, which is what lets it rebuild identical
			// values.
			alg.IV = pdb.GetBytes( 16 ) ; 
			
            //Create the actual object that will do the encryption on the output file stream
			CryptoStream cs = new CryptoStream( fsOut , alg.CreateEncryptor() , CryptoStreamMode.Write ) ; 

			// Now, set a 4KByte working buffer 
            int bufferLen = 4096 ; 
			// The buffer size only sets how much is read per call and does not change the output.
			// A 10000-byte file is read as 4096, 4096 and 1808 bytes, then 0, and the final
			// zero-length write adds nothing. Since 10000 is a multiple of 16, Close adds one full
			// padding block and fileOut ends up 10016 bytes.
			byte[] buffer = new byte[ bufferLen ] ; 
			int bytesRead ; 

            // Keep reading the data from input buffer until it is finished
            // Encrypt the buffer read, write and do so
            // until every single bit was encrypted and written to output buffer
            do 
			{
                // Read the next block of the input file; bytesRead can be less than the buffer size
				bytesRead = fsIn.Read( buffer , 0 , bufferLen ) ; 

                // Only the bytes actually read are encrypted and written
                    cs.Write( buffer , 0 , bytesRead ) ; 
                
			} 
            // While there is an input buffer to read data from to encrypt if bytesRead = 0, then the buffer is empty, 
            // finished reading and end
            while ( bytesRead != 0 ) ; 
			
            //Close all streams
            cs.Close() ; 
            // Closing cs writes the padded final block and also closes fsOut beneath it, which is
            // why fsOut has no Close of its own. fsIn is closed separately because the
            // CryptoStream never wrapped it.
            fsIn.Close() ; 
        }
        
        //Decrypt Mathid 1

        // This function accepts a data buffer, a Key, and an IV, and returns the decrypted data
		public static byte[] Decrypt( byte[] cipherData , byte[] Key , byte[] IV )
		{
            //Create a MemoryStream that is going to accept the decrypted bytes
			MemoryStream ms = new MemoryStream() ; 

		    //Create a symmetric algorithm
            //We are going to use Rijndael because it is strong, available on all platform, and is fast
			Rijndael alg = Rijndael.Create() ; 

			//Now set the Key and the IV
            alg.Key = Key ; 
			// Key and IV must be exactly those used to encrypt, and cipherData must be a whole
			// number of 16-byte blocks, as the Encrypt overloads produce.
			alg.IV = IV ; 
				
            //Create the actual object that will do the Decryptonn on previous MemoryStream(ms)
			CryptoStream cs = new CryptoStream( ms , alg.CreateDecryptor() , CryptoStreamMode.Write ) ; 

            // Actually do the Decryptron
			cs.Write( cipherData , 0 , cipherData.Length ) ; 
			// Close decrypts the last block and strips its PKCS7 padding. A wrong key or IV, or
			// altered data, usually shows up here as a CryptographicException about invalid
			// padding, which this method does not catch.
			cs.Close() ; 
            cs.Dispose();
            // The result is the ciphertext length minus the padding; for example, 32 cipher bytes
            // made from 20 clear bytes come back as 20.
            byte[] decryptedData = ms.ToArray() ; 

            return decryptedData ; 
		}
        
        //Decrypt Mothid 2 with Password is salt

        // This function accepts a encrypted string, a Password, and returns the decrypted string
		public static string Decrypt( string cipherText , string Password )
		{
            //First we need to turn the input string into a byte array
            // We presume that Base64 encoding was used
            byte[] cipherBytes = Convert.FromBase64String( cipherText ) ; 

            // Then we need to turn the password into Key and IV
            // We are using salt to make it harder to guess our key
            // using a dictionary attack.
            PasswordDeriveBytes pdb = new PasswordDeriveBytes( Password , Salt ) ;

            // Now get the key/IV and do the decryption using the function that accepts byte arrays.
            // Using PasswordDeriveBytes object we are first getting 32 bytes for the Key
            // (the default Rijndael key length is 256bit = 32bytes) and then 16 bytes for the IV.
            // IV should always be the block size, which is by default 16 bytes (128 bit) for Rijndael
			// If you are using DES/TripleDES/RC2 the block size is 8 bytes and so should be the IV size.
            byte[] decryptedData = Decrypt( cipherBytes , pdb.GetBytes(32) , pdb.GetBytes(16) ) ; 

            // Now we need to turn the resulting byte array back into the Unicode string.
            return System.Text.Encoding.Unicode.GetString( decryptedData ) ;
        }

        // Decrypt Mathod 3 with Password is salt

        // This function accepts a data buffer, Password and returns the decrypted data
		public static byte[] Decrypt( byte[] cipherData , string Password )
		{
			//We need to turn the password into Key and IV 
			//We are using salt to make it harder to guess our key using a dictionary attack
			PasswordDeriveBytes pdb = new PasswordDeriveBytes( Password , Salt ) ; 

            // Now get the key/IV and do the decryption using the function 
            // that accepts byte arrays.
            // Using PasswordDeriveBytes object we are first getting 32 bytes for the Key
            // (the default Rijndael key length is 256bit = 32bytes)
            // and then 16 bytes for the IV.
            // IV should always be the block size, which is by default 16 bytes (128 bit) for Rijndael
            // If you are using DES/TripleDES/RC2 the block size is 8 bytes and so should be the IV size.
            return Decrypt( cipherData , pdb.GetBytes(32) , pdb.GetBytes(16) ) ; 
		}
        
        // Decryt Method 4 with FileStream with Password is salt
        // This function decrypts a file from an input file to an output file using Password
		public static void Decrypt( string fileIn , string fileOut , string Password )
		{
            //First , we are opening the streams for reading and writing
			FileStream fsIn = new FileStream( fileIn , FileMode.Open , FileAccess.Read ) ; 
			// As in the file Encrypt, the input is opened before the output. fileOut is created
			// and truncated at once, so if decryption fails at Close it may be left holding partly
			// decrypted data.
			FileStream fsOut = new FileStream( fileOut , FileMode.Create , FileAccess.Write ) ; 

            //Then , we need to turn the password into Key and IV
            //We are using salt to make it harder to guess our key using a dictionary attack
            PasswordDeriveBytes pdb = new PasswordDeriveBytes( Password , Salt ) ;

            //Create a symmetric algorithm
            //We are going to use Rijndael because it is strong, available on all platform, and is fast
			Rijndael alg = Rijndael.Create() ; 

            // Now get the key/IV for the decryption.
            // Using PasswordDeriveBytes object we are first getting 32 bytes for the Key
            // (the default Rijndael key length is 256bit = 32bytes) and then 16 bytes for the IV.
            // IV should always be the block size, which is by default 16 bytes (128 bit) for Rijndael
            alg.Key = pdb.GetBytes(32) ; 
            // Uses the same derivation and order as the file Encrypt: 32 key bytes first, then 16
            // IV bytes. Swapping or resizing them would yield different values, and the padding
            // check at Close would then fail.
            alg.IV = pdb.GetBytes(16) ; 

            //Create the actual object that will do the decryption on the output file stream
            CryptoStream cs = new CryptoStream( fsOut , alg.CreateDecryptor() , CryptoStreamMode.Write ) ;

            //Now, set a 4KByte working buffer
            int bufferLen = 4096 ; 
			// Reads need not line up with 16-byte blocks, because the CryptoStream buffers
			// leftover bytes between writes. It keeps the last block back until Close so the
			// padding can be removed.
			byte[] buffer = new byte[ bufferLen ] ; 
			int bytesRead ; 

            // Keep reading the data from input buffer until it is finished
            // Decrypt the buffer read, write and do so
            // until every single bit was decrypted and written to output buffer
            do 
			{
                // Read the next block of the input file; bytesRead can be less than the buffer size
                bytesRead = fsIn.Read( buffer , 0 , bufferLen ) ; 

                // Only the bytes actually read are decrypted and written
                    cs.Write( buffer , 0 , bytesRead ) ; 
			} 
            // While there is an input buffer to read data from to decrypt if bytesRead = 0, then the buffer is empty, 
            //finished reading and end
            while ( bytesRead != 0 ) ; 
			
            //Close all streams
            cs.Close() ; 
            // cs.Close finishes decryption, checks and removes the padding, and closes fsOut; fsIn
            // is closed after that.
            fsIn.Close() ; 
        }
    }
}
