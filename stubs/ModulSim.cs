// Stand-in for the ADV module (a device) these machines lack: the module simulator.
// Speaks ADV_Main's serial protocol (../shared/DESIGN.md) on its end of a pseudo-terminal
// pair made by stubs/module.sh, serves the values of a data file (stubs/modul-daten.txt
// format), stores written values in memory and rewrites the file on <FLASH> (a file it cannot
// rewrite makes it answer <ERR_FLASH> instead of <OK_FLASH>).
// Build: mcs -out:stubs/bin/ModulSim.exe stubs/ModulSim.cs
// Run:   mono ModulSim.exe <own pty end> <data file> [<program's port, held open>]
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

class Wert
{
    public string Name;
    public string Text;
    public bool Schreibbar;
    public int Zeile;
}

class ModulSim
{
    enum Zustand { Frei, Passwort, Lesen, Schreiben }

    static readonly string[] Befehle =
    {
        "LGRUND", "LSMSTIME", "LSTATUS", "LSPRACH", "LAUSSMS", "LDIGOUT", "LEINSMS", "LANALOG", "LDIGEIN", "LUHR",
        "SGRUND", "SSMSTIME", "SSTATUS", "SSPRACH", "SAUSSMS", "SDIGOUT", "SEINSMS", "SANALOG", "SDIGEIN", "SUHR",
        "TASKSTOP", "TASKSTART"
    };

    [DllImport("libc", SetLastError = true)]
    static extern int open(string path, int flags);
    [DllImport("libc", SetLastError = true)]
    static extern IntPtr read(int fd, byte[] buf, IntPtr count);
    [DllImport("libc", SetLastError = true)]
    static extern IntPtr write(int fd, byte[] buf, IntPtr count);

    const int O_RDWR = 2, O_NOCTTY = 0x100, EINTR = 4;

    readonly Encoding cp850 = Encoding.GetEncoding(850);
    readonly List<string> zeilen = new List<string>();
    readonly Dictionary<string, List<Wert>> bereiche = new Dictionary<string, List<Wert>>();
    readonly StringBuilder puffer = new StringBuilder();
    string datei, passwort, auftrag;
    int fd, pos;
    Zustand zustand = Zustand.Frei;
    List<Wert> bereich;

    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("Aufruf: ModulSim.exe <pty> <datendatei> [<port offen halten>]");
            return 2;
        }
        ModulSim sim = new ModulSim();
        sim.Laden(args[1]);
        sim.fd = open(args[0], O_RDWR | O_NOCTTY);
        // An open slave fd of the program's port that is never read: the pty master never
        // sees EIO when the program closes its port, whatever the socat version does.
        int halten = args.Length > 2 ? open(args[2], O_RDWR | O_NOCTTY) : 0;
        if (sim.fd < 0 || halten < 0)
        {
            Console.Error.WriteLine("ModulSim: kann {0} nicht öffnen (errno {1})", sim.fd < 0 ? args[0] : args[2], Marshal.GetLastWin32Error());
            return 1;
        }
        Console.Error.WriteLine("ModulSim bereit: {0} Bereiche aus {1}", sim.bereiche.Count, sim.datei);
        sim.Lauf();
        return 0;
    }

    void Laden(string pfad)
    {
        datei = pfad;
        List<Wert> aktuell = null;
        foreach (string zeile in File.ReadAllLines(pfad))
        {
            zeilen.Add(zeile);
            int gleich = zeile.IndexOf('=');
            if (zeile.StartsWith("[") && zeile.EndsWith("]"))
            {
                aktuell = new List<Wert>();
                bereiche[zeile.Substring(1, zeile.Length - 2)] = aktuell;
            }
            else if ((zeile.StartsWith("R ") || zeile.StartsWith("W ")) && gleich > 0 && aktuell != null)
            {
                Wert w = new Wert();
                w.Name = zeile.Substring(2, gleich - 2);
                w.Text = zeile.Substring(gleich + 1);
                w.Schreibbar = zeile[0] == 'W';
                w.Zeile = zeilen.Count - 1;
                aktuell.Add(w);
                if (w.Name == "Basics_Passwort")
                    passwort = w.Text;
            }
            else if (zeile.Trim().Length > 0 && !zeile.StartsWith("#"))
                throw new FormatException(pfad + ": unbekannte Zeile: " + zeile);
        }
    }

    void Speichern()
    {
        foreach (List<Wert> liste in bereiche.Values)
            foreach (Wert w in liste)
                zeilen[w.Zeile] = (w.Schreibbar ? "W " : "R ") + w.Name + "=" + w.Text.Replace('\r', ' ').Replace('\n', ' ');
        File.WriteAllLines(datei, zeilen.ToArray(), new UTF8Encoding(false));
    }

    void Lauf()
    {
        byte[] buf = new byte[256];
        while (true)
        {
            long n = (long)read(fd, buf, (IntPtr)buf.Length);
            if (n < 0 && Marshal.GetLastWin32Error() == EINTR)
                continue;
            if (n <= 0)
                break;
            foreach (char c in cp850.GetChars(buf, 0, (int)n))
                Zeichen(c);
        }
        Console.Error.WriteLine("ModulSim: Verbindung zu Ende");
    }

    void Senden(string text)
    {
        byte[] daten = cp850.GetBytes(text);
        int fertig = 0;
        while (fertig < daten.Length)
        {
            byte[] rest = new byte[daten.Length - fertig];
            Array.Copy(daten, fertig, rest, 0, rest.Length);
            long n = (long)write(fd, rest, (IntPtr)rest.Length);
            if (n < 0 && Marshal.GetLastWin32Error() == EINTR)
                continue;
            if (n < 0)
                throw new IOException("write: errno " + Marshal.GetLastWin32Error());
            fertig += (int)n;
        }
    }

    // One input character: tokens <...>, commands _..._LETTERS, "\n\r" value requests, echo.
    void Zeichen(char c)
    {
        string p = puffer.ToString();
        if (p.StartsWith("<"))
        {
            puffer.Append(c);
            if (c == '>')
            {
                puffer.Length = 0;
                Token(p.Substring(1));
            }
            else if (puffer.Length > 1000)
                puffer.Length = 0;
            return;
        }
        if (p.StartsWith("_"))
        {
            string buchstaben = (p + c).TrimStart('_');
            if ((c == '_' && buchstaben.Length == 0) || (char.IsLetter(c) && Array.Exists(Befehle, b => b.StartsWith(buchstaben, StringComparison.Ordinal))))
            {
                puffer.Append(c);
                if (Array.IndexOf(Befehle, buchstaben) >= 0)
                {
                    puffer.Length = 0;
                    Befehl(buchstaben);
                }
                return;
            }
            puffer.Length = 0;
            Senden(p);
        }
        else if (p == "\n")
        {
            puffer.Length = 0;
            if (c == '\r')
            {
                Anfrage();
                return;
            }
            Senden(p);
        }
        if (c == '<' || c == '_' || (c == '\n' && (zustand == Zustand.Lesen || zustand == Zustand.Schreiben)))
            puffer.Append(c);
        else
            Senden(c.ToString());
    }

    void Befehl(string befehl)
    {
        auftrag = befehl;
        zustand = Zustand.Passwort;
        Senden("<PASS>");
    }

    void Token(string text)
    {
        if (text == "RIO")
        {
            zustand = Zustand.Frei;
            Senden("<BRAVO>");
        }
        else if (zustand == Zustand.Passwort)
        {
            Passwort(text);
        }
        else if (zustand == Zustand.Schreiben)
        {
            List<Wert> frei = bereich.FindAll(w => w.Schreibbar);
            frei[pos++].Text = text;
            Senden("<GO>");
            if (pos == frei.Count)
            {
                Console.Error.WriteLine("ModulSim: {0}: {1} Werte geschrieben", auftrag, pos);
                zustand = Zustand.Frei;
            }
        }
        else if (text == "INIT" || text == "FLASH")
        {
            Befehl(text);
        }
        else
        {
            Console.Error.WriteLine("ModulSim: Token <{0}> ignoriert", text);
        }
    }

    void Passwort(string text)
    {
        zustand = Zustand.Frei;
        if (text != passwort)
        {
            Console.Error.WriteLine("ModulSim: {0}: falsches Passwort", auftrag);
            Senden("<ERR_PASS>");
            return;
        }
        Senden("<OK_PASS>");
        pos = 0;
        if (auftrag.StartsWith("L") || auftrag.StartsWith("S"))
        {
            bereich = bereiche[auftrag.Substring(1)];
            zustand = auftrag.StartsWith("L") ? Zustand.Lesen : Zustand.Schreiben;
        }
        else if (auftrag == "TASKSTOP")
        {
            Senden("<OK>\r\n");
        }
        else if (auftrag == "INIT")
        {
            Senden("<OK_INIT>");
        }
        else if (auftrag == "FLASH")
        {
            try
            {
                Speichern();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ModulSim: FLASH: nicht gespeichert: {0}", e.Message);
                Senden("<ERR_FLASH>");
                return;
            }
            Console.Error.WriteLine("ModulSim: FLASH: gespeichert in {0}", datei);
            Senden("<OK_FLASH>");
        }
        else if (auftrag == "TASKSTART")
        {
            // A new module password takes effect when the module task starts again.
            passwort = bereiche["GRUND"].Find(w => w.Name == "Basics_Passwort").Text;
        }
    }

    // "\n\r": next value of the section being read, or the first value of one being written.
    void Anfrage()
    {
        if (zustand == Zustand.Schreiben)
        {
            Senden("<" + bereich[0].Text + ">");
            return;
        }
        Senden("<" + bereich[pos++].Text + ">");
        if (pos == bereich.Count)
        {
            Console.Error.WriteLine("ModulSim: {0}: {1} Werte gelesen", auftrag, pos);
            zustand = Zustand.Frei;
        }
    }
}
