/*
 * Creates a self-signed RSA certificate with BouncyCastle and installs it, with its private key,
 * in the local machine's personal store. The BouncyCastle certificate and key are packed into an
 * in-memory PKCS#12 blob under a one-off password. X509Certificate2 then loads that blob with
 * persisted machine key storage, and the store adds the result.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace WebSiteConfiguration
{
    public static class SSLCertificate
    {
        /// <summary>
        /// Makes a self-signed certificate for the subject, with an RSA key pair, and adds it with
        /// its private key to the local machine's personal store, where SSLCertificateList reads.
        /// </summary>
        public static void CreateSelfSignedCertificate(string subjectName)
        {
            SecureRandom random = new SecureRandom();
            RsaKeyPairGenerator keyPairGenerator = new RsaKeyPairGenerator();
            keyPairGenerator.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair keyPair = keyPairGenerator.GenerateKeyPair();

            X509Name subject = new X509Name(subjectName);
            X509V3CertificateGenerator certificateGenerator = new X509V3CertificateGenerator();
            // The serial is a random 120-bit probable prime, so repeated calls for the same
            // subject get different serials in practice.
            certificateGenerator.SetSerialNumber(BigInteger.ProbablePrime(120, random));
            // Issuer and subject are the same name, and the certificate is signed with its own
            // private key below, which is what makes it self-signed.
            certificateGenerator.SetIssuerDN(subject);
            certificateGenerator.SetSubjectDN(subject);
            // Validity starts at midnight UTC of the current day, so the certificate is already
            // valid when it is installed, and it ends on the same date one year later.
            certificateGenerator.SetNotBefore(DateTime.UtcNow.Date);
            certificateGenerator.SetNotAfter(DateTime.UtcNow.Date.AddYears(1));
            certificateGenerator.SetPublicKey(keyPair.Public);
            Org.BouncyCastle.X509.X509Certificate certificate = certificateGenerator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keyPair.Private, random));

            // PKCS#12 carries the certificate and its private key into X509Certificate2 together.
            Pkcs12Store pkcs12Store = new Pkcs12StoreBuilder().Build();
            pkcs12Store.SetKeyEntry(subjectName, new AsymmetricKeyEntry(keyPair.Private), new X509CertificateEntry[] { new X509CertificateEntry(certificate) });
            string password = Guid.NewGuid().ToString();
            byte[] pkcs12Bytes;
            using (MemoryStream stream = new MemoryStream())
            {
                pkcs12Store.Save(stream, password.ToCharArray(), random);
                pkcs12Bytes = stream.ToArray();
            }

            // PersistKeySet keeps the private key after this object is gone, and MachineKeySet
            // puts the key in the machine container to match the LocalMachine store.
            X509Certificate2 storedCertificate = new X509Certificate2(pkcs12Bytes, password, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            store.Add(storedCertificate);
            store.Close();
        }
    }
}
