/*
 * Runs a local HttpListener that answers the web-service login exchange, then checks the two
 * requests ZALTABEXWebServiceBll sends. The first request fetches a random string. The second
 * sends an authkey built from that string, the user name and the password's MD5, and its reply is
 * expected to leave the object logged in.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using torroRix.Comm.GARRABEXWebService;
using torroRix.Comm.Model;
using Xunit;

/// <summary>
/// Shares a collection with ConfigFileTests, so xUnit never runs these tests in parallel with the
/// ones that rewrite files beside the program.
/// </summary>
[Collection("StartupPathFiles")]
public class WebServiceLoginTests
{
    /// <summary>
    /// Lowercase hex of the MD5 of the UTF-8 bytes, two digits per byte.
    /// </summary>
    static string Md5Hex(string s)
    {
        using (var md5 = MD5.Create())
        {
            var sb = new StringBuilder();
            foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s))) sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }

    static int FreePort()
    {
        // Port 0 lets the operating system choose a free port. The listener is stopped at once so
        // HttpListener can bind that port.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    [Fact]
    public void LoginSendsMd5OfRandomUserAndPasswordMd5AndKeepsTheSession()
    {
        int port = FreePort();
        var queries = new List<string>();
        using (var listener = new HttpListener())
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var server = new Thread(() =>
            {
                // Answers exactly the two expected requests and then ends. If the listener is
                // closed while the thread waits, GetContext throws and the thread returns.
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    lock (queries) queries.Add(ctx.Request.Url.AbsolutePath + "?" + ctx.Request.Url.Query.TrimStart('?'));
                    // Only /api/random gets "R4nd0m" back; any other path, the login, gets the
                    // session reply.
                    string body = ctx.Request.Url.AbsolutePath == "/api/random"
                        ? "{\"flag\":\"0\",\"msg\":\"R4nd0m\"}"
                        : "{\"flag\":\"0\",\"msg\":\"session-1\"}";
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                    ctx.Response.Close();
                }
            });
            server.IsBackground = true;
            server.Start();

            var user = new UserInfoModel { UserName = "operator", Password = "Pa55wort", WebServerAddress = "127.0.0.1:" + port, WebServerPort = port };
            // No login method is called; the test expects the constructor itself to perform the
            // exchange.
            var bll = new ZALTABEXWebServiceBll(user);

            // Waits up to 60 s for both requests to be answered before checking state set by the
            // replies.
            Assert.True(server.Join(60000));
            Assert.True(bll.isLogin);
            Assert.Equal(2, queries.Count);
            Assert.StartsWith("/api/random?username=operator&lang=", queries[0]);
            // Worked key: MD5 hex of "R4nd0m" + "operator" + MD5 hex of "Pa55wort". The lang value
            // is not checked.
            string expectedKey = Md5Hex("R4nd0m" + "operator" + Md5Hex("Pa55wort"));
            Assert.StartsWith("/api/login?username=operator&authkey=" + expectedKey + "&lang=", queries[1]);
        }
    }
}
