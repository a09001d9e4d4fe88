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
[ -f "$cfg" ] || { mkdir -p "$(dirname "$cfg")" && cp 002_TM2Support/options.cfg "$cfg"; } || echo "cannot install $cfg" >&2
stubs/Printer/printer.sh || echo "no stand-in printer: the vScope cannot open (see README)" >&2
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -name xunit.console.exe -path '*net48*' | head -n 1)
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then xvfb=(xvfb-run -a); else xvfb=(); fi
"${xvfb[@]}" mono "$runner" "$out/Tests.dll" -parallel none -noappdomain
