#!/bin/bash
# Stand-in for the ADV module (a device) these machines lack: starts it.
# Builds stubs/bin/libptyshim.so and stubs/bin/ModulSim.exe, makes a pseudo-terminal pair with
# socat whose program end is linked as the serial port $ADV_PORT (default /dev/ttyUSB0, a name
# that Mono's SerialPort.GetPortNames() lists), and runs the module simulator on it with a fresh
# working copy of stubs/modul-daten.txt (at $ADV_DATA if set, else in a temp dir).
#   stubs/module.sh COMMAND [ARGS...]  runs COMMAND with LD_PRELOAD=.../libptyshim.so, ADV_PORT
#                                      and ADV_DATA exported, stops the stand-in afterwards and
#                                      exits with COMMAND's status
#   stubs/module.sh                    keeps the stand-in running (and shows its log) until Ctrl-C
# Needs gcc, mono-devel and socat (apt-get install -y gcc mono-devel socat).
set -e
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
bin=$stubs/bin
shim=$bin/libptyshim.so
export ADV_PORT=${ADV_PORT:-/dev/ttyUSB0}

for tool in gcc mcs mono socat; do
    command -v "$tool" >/dev/null || { echo "module.sh: $tool fehlt (apt-get install -y gcc mono-devel socat)" >&2; exit 1; }
done
if [ -e "$ADV_PORT" ]; then
    echo "module.sh: $ADV_PORT gibt es schon (Gerät oder laufende Modul-Attrappe); anderen ADV_PORT wählen" >&2
    exit 1
fi
mkdir -p "$bin"
[ "$shim" -nt "$stubs/ptyshim.c" ] || gcc -shared -fPIC -o "$shim" "$stubs/ptyshim.c" -ldl
[ "$bin/ModulSim.exe" -nt "$stubs/ModulSim.cs" ] || mcs -nologo -out:"$bin/ModulSim.exe" "$stubs/ModulSim.cs"

work=$(mktemp -d /tmp/adv-modul.XXXXXX)
export ADV_DATA=${ADV_DATA:-$work/modul-daten.txt}
cp "$stubs/modul-daten.txt" "$ADV_DATA"
log=$work/modul.log
socat_pid=
sim_pid=

stop()
{
    [ -z "$sim_pid" ] || kill "$sim_pid" 2>/dev/null || true
    [ -z "$socat_pid" ] || kill "$socat_pid" 2>/dev/null || true
    wait 2>/dev/null || true
    rm -rf "$work"
}
trap stop EXIT
trap 'exit 130' INT TERM HUP

# The program's end is $ADV_PORT, the simulator's end $work/modul; raw, so "\n\r" passes as is.
# socat keeps a slave fd of each end open, and the simulator holds $ADV_PORT open as well (never
# reading it), so the program may close and reopen the port any number of times.
socat PTY,link="$ADV_PORT",raw,echo=0 PTY,link="$work/modul",raw,echo=0 </dev/null >"$work/socat.log" 2>&1 &
socat_pid=$!
for i in $(seq 100); do
    [ -e "$ADV_PORT" ] && [ -e "$work/modul" ] && break
    kill -0 "$socat_pid" 2>/dev/null || { cat "$work/socat.log" >&2; exit 1; }
    sleep 0.1
done
mono "$bin/ModulSim.exe" "$work/modul" "$ADV_DATA" "$ADV_PORT" </dev/null >"$log" 2>&1 &
sim_pid=$!
until grep -q bereit "$log"; do
    kill -0 "$sim_pid" 2>/dev/null || { echo "module.sh: Modul-Attrappe startet nicht:" >&2; cat "$log" >&2; exit 1; }
    sleep 0.1
done

echo "Modul-Attrappe bereit: im Dialog Verbindung den Port $ADV_PORT wählen, Passwort ELSAVO"
if [ $# -eq 0 ]; then
    echo "Programm starten mit: LD_PRELOAD=$shim mono ${stubs%/stubs}/src/bin/Debug/net48/AdvModulProgrammer.exe"
    echo "Daten: $ADV_DATA   Ende mit Ctrl-C"
    tail -n +2 -f --pid="$sim_pid" "$log"
    exit 0
fi
status=0
LD_PRELOAD="$shim${LD_PRELOAD:+ $LD_PRELOAD}" "$@" || status=$?
[ "$status" -eq 0 ] || { echo "module.sh: Befehl endete mit $status; Log der Modul-Attrappe:" >&2; cat "$log" >&2; }
exit "$status"
