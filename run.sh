#!/usr/bin/env bash
# Starts the program (005_Telbelor/Telbelor.exe) under Mono with the SQL Server stand-in and PostgreSQL,
# under Xvfb unless $DISPLAY is set. Ctrl-C or closing the program stops what this script started.
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD

need=(mono-complete xvfb xauth fonts-dejavu-core postgresql gss-ntlmssp socat imagemagick)
missing=()
for p in "${need[@]}"; do dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p"); done
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi

export LANG=C.UTF-8 MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
# Integrated Security logins of Mono's SqlClient go through gss-ntlmssp with this user file.
export NTLM_USER_FILE=$root/stubs/SqlServer/ntlm_user

dotnet build 005_Telbelor -nologo -v:q
bin=$root/005_Telbelor/bin/Debug/net48
# The build copies InitPrg.txt (servername=127.0.0.1) and the empty company database (DataSql.NULL) next to the exe.
grep -q '^servername=127.0.0.1' "$bin/InitPrg.txt"

pids=()
pg_was_online=$(pg_lsclusters -h | awk 'NR==1 {print $4}')
sql_was_running=no
[ -f stubs/SqlServer/bin/sqlserver.pid ] && kill -0 "$(cat stubs/SqlServer/bin/sqlserver.pid)" 2>/dev/null && sql_was_running=yes
stop() {
  for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done
  [ $sql_was_running = yes ] || stubs/SqlServer/stop.sh
  [ "$pg_was_online" = online ] || pg_ctlcluster $(pg_lsclusters -h | awk 'NR==1 {print $1, $2}') stop || true
}
trap stop EXIT
stubs/SqlServer/start.sh

# A stand-alone install (SplashForm._Network false) connects to <host name>\SQLEXPRESS whatever InitPrg.txt says
# (DataBaseDA), and Mono resolves this machine's host name to its interface addresses, not to 127.0.0.1.
# The stand-in listens on 127.0.0.1, so the SQL Browser (UDP 1434) and TDS (TCP 1433) ports of each
# interface address are forwarded to it.
for ip in $(hostname -I); do
  case $ip in *:*|127.*) continue;; esac
  socat UDP4-RECVFROM:1434,bind=$ip,fork UDP4-SENDTO:127.0.0.1:1434 & pids+=($!)
  socat TCP4-LISTEN:1433,bind=$ip,fork,reuseaddr TCP4:127.0.0.1:1433 & pids+=($!)
done

cd "$bin"
if [ -n "${DISPLAY:-}" ]; then mono Telbelor.exe; else xvfb-run -a mono Telbelor.exe; fi
