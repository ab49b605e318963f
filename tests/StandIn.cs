using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

/// <summary>
/// Starts the reader stand-in (stubs/ReaderStandIn) once for the run; its ports are fixed, so
/// every test that talks to it is in one collection and runs in turn.
/// </summary>
public class StandIn : IDisposable
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(
        Path.GetDirectoryName(typeof(StandIn).Assembly.Location), "..", "..", "..", ".."));
    Process m_process;

    public StandIn() { Start(""); }

    public void Start(string options)
    {
        Stop();
        string exe = Path.Combine(Root, "stubs", "ReaderStandIn", "bin", "Debug", "net48", "ReaderStandIn.exe");
        ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + options);
        psi.UseShellExecute = false;
        psi.RedirectStandardOutput = true;
        m_process = Process.Start(psi);
        Assert.Equal("reader stand-in ready on 127.0.0.1", m_process.StandardOutput.ReadLine());
        // TLS connections check the reader's certificate: trust the stand-in's own, in the trust
        // store that tests/run.sh gives the run (XDG_CONFIG_HOME).
        Process.Start("cert-sync", "--quiet --user " + Path.Combine(Path.GetTempPath(), "reader-standin-cert", "cert.pem")).WaitForExit();
    }

    void Stop()
    {
        if (m_process == null) return;
        m_process.Kill();
        m_process.WaitForExit();
        m_process = null;
    }

    public void Dispose() { Stop(); }
}

[CollectionDefinition("reader")]
public class ReaderCollection : ICollectionFixture<StandIn> { }
