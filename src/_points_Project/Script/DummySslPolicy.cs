/*
 * Adds a certificate check to ServicePointManager that accepts a server certificate only when
 * validation reported no SSL policy errors; each Register call adds the check again.
 */
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

public class DummySslPolicy
{
    public static void Register()
    {
        ServicePointManager.ServerCertificateValidationCallback += DummySslPolicy.ValidateRemoteCertificate;
    }

    public static bool ValidateRemoteCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
        return sslPolicyErrors == SslPolicyErrors.None;
    }
}
