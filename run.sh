#!/usr/bin/env bash
# Starts the program (Telbelor/Telbelor.exe) under Mono with the SQL Server stand-in and PostgreSQL,
# under Xvfb unless $DISPLAY is set. Closing the program stops what this script started.
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD

need=(mono-complete xvfb xauth fonts-dejavu-core postgresql gss-ntlmssp socat imagemagick cups printer-driver-cups-pdf gcc x11-apps openssl)
missing=()
for p in "${need[@]}"; do dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p"); done
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi
# The Windows calculator's stand-in where the code's path reaches it under Mono (stubs/Calculator).
install -m 755 stubs/Calculator/calc.exe /calc.exe

export LANG=C.UTF-8 MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
# Integrated Security logins of Mono's SqlClient go through gss-ntlmssp with this user file.
export NTLM_USER_FILE=$root/stubs/SqlServer/ntlm_user

dotnet build Telbelor -nologo -v:q
bin=$root/Telbelor/bin/Debug/net48
# The build copies InitPrg.txt (servername=127.0.0.1) and the empty company database (DataSql.NULL) next to the exe.
grep -q '^servername=127.0.0.1' "$bin/InitPrg.txt"

# The shop's printer: a CUPS PDF queue (the program's splash and report previews need a printer).
"$root/stubs/Printer/start.sh"

cd "$bin"
if [ -n "${DISPLAY:-}" ]; then run=(mono Telbelor.exe); else run=(xvfb-run -a mono Telbelor.exe); fi
# PostgreSQL, the SQL Server stand-in and the program run in a private network namespace in which the
# machine's own name resolves to 127.0.0.1 (see stubs/SqlServer/in-netns.sh); closing the program stops them.
"$root/stubs/SqlServer/in-netns.sh" "${run[@]}"
