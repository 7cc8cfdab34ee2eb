#!/bin/sh
# Builds and starts the program under Mono: ./start.sh [file.lam]
# Builds and starts the stand-ins in stubs/ too (user32, the companion program, the help viewer)
# and, as root with cups and cups-pdf installed, sets up a PDF printer (pages land in ~/PDF).
set -e
REPO=$(cd "$(dirname "$0")" && pwd)
dotnet build -nologo -v q "$REPO/src" >/dev/null || { dotnet build -nologo -v q "$REPO/src"; exit 1; }
make -s -C "$REPO/stubs"
PPD=/usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
if [ "$(id -u)" = 0 ] && command -v cupsd >/dev/null && [ -f $PPD ]; then
	pgrep -x cupsd >/dev/null || { cupsd; sleep 1; }
	lpadmin -p PDF -v cups-pdf:/ -E -P $PPD 2>/dev/null && lpadmin -d PDF || echo "start.sh: the PDF printer could not be set up" >&2
else
	echo "start.sh: no printer set up (needs root, cups and printer-driver-cups-pdf)" >&2
fi
mkdir -p "$HOME/My Lamination PRO"
export MONO_IOMAP=all LD_LIBRARY_PATH="$REPO/stubs${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" MONO_HELP_VIEWER="$REPO/stubs/help-viewer"
RUN='"$0/stubs/companion" & trap "kill $!" EXIT; mono "$0/src/bin/Debug/net48/LaminationPRO.exe" "$@"'
if [ -n "$DISPLAY" ]; then
	sh -c "$RUN" "$REPO" "$@"
else
	xvfb-run -a sh -c "$RUN" "$REPO" "$@"
fi
