#!/usr/bin/env bash
# Builds the native stand-ins in stubs/, every part in TM2.slnx and the tests, then runs the tests
# under Mono (inside Xvfb when there is no display).  Everything lands in bin/Debug.
set -euo pipefail
cd "$(dirname "$0")"
out=bin/Debug
mkdir -p "$out"
for d in stubs/*/; do
  n=$(basename "$d")
  if compgen -G "$d*.c" > /dev/null; then
    gcc -shared -fPIC -O2 -Wall -o "$out/lib$n.so" "$d"*.c -lpthread -lm
  fi
done
cp stubs/TM2Engine/TM2Sim.tm2 "$out/"
dotnet build TM2.slnx -nologo -v q
# The options file that the program reads from the common application data folder (put there by
# its installer on Windows; /usr/share under Mono).
cfg=/usr/share/CTI/TM2_Support/options.cfg
[ -f "$cfg" ] || { mkdir -p "$(dirname "$cfg")" && cp TM2_Support/options.cfg "$cfg"; } || echo "cannot install $cfg" >&2
stubs/Printer/printer.sh || echo "no stand-in printer: the vScope cannot open (see README)" >&2
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -name xunit.console.exe -path '*net48*' | head -n 1)
export MONO_IOMAP=all
# The start command's font alias (README): without it Mono lays the windows out larger.
export FONTCONFIG_FILE="$PWD/stubs/fonts/fonts.conf"
if [ -z "${DISPLAY:-}" ]; then xvfb=(xvfb-run -a); else xvfb=(); fi
# The device and plot jobs change the stand-in's devices, the probes and the saved settings that
# the other tests start from: each of those classes runs in a process (one program, one engine) of
# its own, after the rest.
own=(Tests.DeviceJobsTests Tests.PlotJobsTests)
rc=0
"${xvfb[@]}" mono "$runner" "$out/Tests.dll" -parallel none -noappdomain $(printf -- '-noclass %s ' "${own[@]}") || rc=1
for c in "${own[@]}"; do
  "${xvfb[@]}" mono "$runner" "$out/Tests.dll" -parallel none -noappdomain -class "$c" || rc=1
done
exit $rc
