#!/usr/bin/env bash
# Stand-in for the printer of a Windows PC.  Under Mono the page settings need an installed
# printer (PageSettings.Margins throws InvalidPrinterException while CUPS lists none), and the
# vScope window sets its print margins when it opens.  This starts the CUPS scheduler when it is
# not running and, when CUPS has no printer, adds the queue TM2_Standin (printing to /dev/null)
# as the default.  Needs the Debian packages cups-daemon and cups-client, and root.
set -eu
pgrep -x cupsd > /dev/null || cupsd
for _ in $(seq 50); do lpstat -r > /dev/null 2>&1 && break; sleep 0.1; done
if ! lpstat -v 2> /dev/null | grep -q .; then
  lpadmin -p TM2_Standin -E -v file:///dev/null
  lpadmin -d TM2_Standin
fi
