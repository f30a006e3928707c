// Stand-in for the mail servers the program sends through (EmailMessageForm: smtp.gmail.com and smtp.mail.yahoo.com
// on port 587 with STARTTLS): an SMTP server that takes STARTTLS with the certificate given, then a login (LOGIN or
// PLAIN), and writes each message it receives into the folder given: <n>.eml as sent, and beside it the folder <n>
// holding the message's attachments, decoded, under their own names, and <n>.login holding the user and the password
// of the login it came under (a line each).
// Usage: dotnet Mail.dll PORT CERT.pem KEY.pem FOLDER   (stubs/SqlServer/in-netns.sh starts it)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

static class Mail
{
    static X509Certificate2 certificate;
    static string folder;
    static int count;

    static void Main(string[] args)
    {
        using (var pem = X509Certificate2.CreateFromPemFile(args[1], args[2])) certificate = X509CertificateLoader.LoadPkcs12(pem.Export(X509ContentType.Pkcs12), null);
        folder = args[3];
        Directory.CreateDirectory(folder);
        // Listens on the loopback address only, so only programs on the same machine can connect,
        // where real mail servers take connections from anywhere.
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        for (;;)
        {
            var client = listener.AcceptTcpClient();
            Task.Run(() => { using (client) try { Session(client.GetStream()); } catch (Exception e) { Console.Error.WriteLine(e.Message); } });
        }
    }

    static void Session(Stream stream)
    {
        var (reader, writer) = Open(stream);
        bool tls = false, login = false;
        string from = null, account = null;
        int to = 0;
        writer.Write("220 smtp stand-in ESMTP ready\r\n");
        for (string line; (line = reader.ReadLine()) != null;)
        {
            string verb = line.Split(' ')[0].ToUpperInvariant(), arg = line.Length > verb.Length ? line.Substring(verb.Length + 1) : "";
            switch (verb)
            {
                case "EHLO":
                    writer.Write("250-smtp stand-in\r\n" + (tls ? "250-AUTH LOGIN PLAIN\r\n" : "250-STARTTLS\r\n") + "250 8BITMIME\r\n");
                    break;
                case "HELO": writer.Write("250 smtp stand-in\r\n"); break;
                case "STARTTLS":
                    writer.Write("220 ready to start TLS\r\n");
                    var ssl = new SslStream(stream);
                    // TLS 1.0 too: Mono's SmtpClient offers no other.
#pragma warning disable SYSLIB0039
                    ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
#pragma warning restore SYSLIB0039
                    (reader, writer) = Open(stream = ssl);
                    tls = true;
                    login = false;
                    from = null;
                    break;
                case "AUTH":
                    if (!tls) { writer.Write("530 must issue STARTTLS first\r\n"); break; }
                    var mechanism = arg.Split(' ');
                    string user, password;
                    if (mechanism[0].ToUpperInvariant() == "PLAIN")
                    {
                        var plain = Encoding.UTF8.GetString(Convert.FromBase64String(mechanism.Length > 1 ? mechanism[1] : Ask(reader, writer, ""))).Split('\0');
                        user = plain.ElementAtOrDefault(1);
                        password = plain.ElementAtOrDefault(2);
                    }
                    else if (mechanism[0].ToUpperInvariant() == "LOGIN")
                    {
                        user = Encoding.UTF8.GetString(Convert.FromBase64String(mechanism.Length > 1 ? mechanism[1] : Ask(reader, writer, "VXNlcm5hbWU6")));
                        password = Encoding.UTF8.GetString(Convert.FromBase64String(Ask(reader, writer, "UGFzc3dvcmQ6")));
                    }
                    else { writer.Write("504 unrecognized authentication type\r\n"); break; }
                    // Any non-empty user name is accepted, whatever the password; a real server
                    // checks the password and refuses a wrong one.
                    login = !string.IsNullOrEmpty(user);
                    account = user + "\n" + password + "\n";
                    writer.Write(login ? "235 accepted\r\n" : "535 bad login\r\n");
                    break;
                case "MAIL":
                    if (!login) { writer.Write("530 authentication required\r\n"); break; }
                    from = arg;
                    to = 0;
                    writer.Write("250 OK\r\n");
                    break;
                case "RCPT":
                    if (from == null) { writer.Write("503 need MAIL first\r\n"); break; }
                    // Recipients are only counted, never checked or delivered to; every message
                    // goes to the folder instead.
                    to++;
                    writer.Write("250 OK\r\n");
                    break;
                case "DATA":
                    if (to == 0) { writer.Write("503 need RCPT first\r\n"); break; }
                    writer.Write("354 end data with <CR><LF>.<CR><LF>\r\n");
                    var message = new StringBuilder();
                    for (string l; (l = reader.ReadLine()) != null && l != ".";) message.Append(l.StartsWith(".") ? l.Substring(1) : l).Append("\r\n");
                    Keep(message.ToString(), account);
                    from = null;
                    writer.Write("250 OK queued\r\n");
                    break;
                case "RSET": from = null; writer.Write("250 OK\r\n"); break;
                case "NOOP": writer.Write("250 OK\r\n"); break;
                case "QUIT": writer.Write("221 bye\r\n"); return;
                default: writer.Write("502 command not implemented\r\n"); break;
            }
        }
    }

    static (StreamReader, StreamWriter) Open(Stream s) =>
        (new StreamReader(s, new UTF8Encoding(false), false, 1), new StreamWriter(s, new UTF8Encoding(false)) { AutoFlush = true });

    static string Ask(StreamReader reader, StreamWriter writer, string prompt) { writer.Write("334 " + prompt + "\r\n"); return reader.ReadLine(); }

    // The message as sent, then each part that names a file, decoded, in the folder of the message's number, and the login.
    static void Keep(string message, string account)
    {
        int n = Interlocked.Increment(ref count);
        // Names carry the local time to the second, a dash and the running count, not the count
        // alone.
        string name = DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + n;
        File.WriteAllText(Path.Combine(folder, name + ".eml.part"), message);
        var attachments = Directory.CreateDirectory(Path.Combine(folder, name)).FullName;
        Parts(message, attachments);
        File.WriteAllText(Path.Combine(folder, name + ".login"), account);
        // The .eml name appears last, after the attachments folder and the .login file, so
        // anything waiting for the .eml finds both complete.
        File.Move(Path.Combine(folder, name + ".eml.part"), Path.Combine(folder, name + ".eml"));
    }

    static void Parts(string entity, string attachments)
    {
        int split = entity.IndexOf("\r\n\r\n");
        string head = Regex.Replace(split < 0 ? entity : entity.Substring(0, split), "\r\n[ \t]+", " "), body = split < 0 ? "" : entity.Substring(split + 4);
        string Header(string h) => Regex.Match(head, "^" + h + ":[ \t]*(.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Groups[1].Value.Trim();
        string Param(string value, string p) => Regex.Match(value, ";\\s*" + p + "\\*?=\"?([^\";]*)\"?", RegexOptions.IgnoreCase).Groups[1].Value;
        string type = Header("Content-Type"), boundary = Param(type, "boundary");
        if (type.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) && boundary != "")
        {
            foreach (var part in body.Split("--" + boundary).Skip(1))
                if (!part.StartsWith("--")) Parts(part.StartsWith("\r\n") ? part.Substring(2) : part, attachments);
            return;
        }
        string file = Param(Header("Content-Disposition"), "filename");
        if (file == "") file = Param(type, "name");
        if (file == "") return;
        file = Regex.Replace(file, @"=\?([^?]+)\?([BbQq])\?([^?]*)\?=", m => m.Groups[2].Value.ToUpperInvariant() == "B"
            ? Encoding.GetEncoding(m.Groups[1].Value).GetString(Convert.FromBase64String(m.Groups[3].Value)) : m.Groups[3].Value.Replace('_', ' '));
        byte[] content = Header("Content-Transfer-Encoding").ToLowerInvariant() switch
        {
            "base64" => Convert.FromBase64String(Regex.Replace(body, "\\s", "")),
            "quoted-printable" => Encoding.Latin1.GetBytes(Regex.Replace(Regex.Replace(body, "=\r\n", ""), "=([0-9A-Fa-f]{2})", m => ((char)Convert.ToByte(m.Groups[1].Value, 16)).ToString())),
            _ => Encoding.UTF8.GetBytes(body),
        };
        // Path.GetFileName keeps only the last part of the name, so a filename with folders in it
        // lands directly in the message's folder.
        File.WriteAllBytes(Path.Combine(attachments, Path.GetFileName(file)), content);
    }
}
