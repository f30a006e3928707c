#!/bin/bash
# Runs a command in a private network namespace in which this machine's only address is 127.0.0.1, with a
# private PostgreSQL server (a fresh data folder, removed afterwards) and the SQL Server stand-in started
# inside it, and stopped after it.
# A stand-alone install of the program connects to <host name>\SQLEXPRESS whatever InitPrg.txt says
# (DataBaseDA), and Mono resolves the host's own name to the addresses of its interfaces: in here that is
# 127.0.0.1, so the name reaches the stand-in and no traffic leaves the machine.
# Usage: stubs/SqlServer/in-netns.sh COMMAND [ARG...]   (as root; the stand-in is built before entering)
set -e
dir=$(cd "$(dirname "$0")" && pwd)
if [ -z "${IN_NETNS:-}" ]; then
  dotnet build -c Release -o "$dir/bin/out" "$dir/SqlServer.csproj" -nologo -v:q >/dev/null
  exec env IN_NETNS=1 unshare -n "$0" "$@"
fi
ip link set lo up
ip link add v0 type veth peer name v1
ip addr add 127.0.0.1/32 dev v0
ip link set v0 up
ip link set v1 up

pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
data=$(mktemp -d /tmp/sqlserver-pg.XXXXXX)
chown postgres "$data"
runuser -u postgres -- "$pgbin/initdb" -D "$data/db" -U tds -A trust >/dev/null
runuser -u postgres -- "$pgbin/pg_ctl" -D "$data/db" -l "$data/pg.log" -w \
  -o "-c listen_addresses=127.0.0.1 -c unix_socket_directories=$data" start >/dev/null
dotnet "$dir/bin/out/SqlServer.dll" >"$data/sqlserver.log" 2>&1 &
sql=$!
stop() {
  kill $sql 2>/dev/null || true
  runuser -u postgres -- "$pgbin/pg_ctl" -D "$data/db" -m fast -w stop >/dev/null || true
  rm -rf "$data"
}
trap stop EXIT
for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; kill -0 $sql || { cat "$data/sqlserver.log"; exit 1; }; sleep 0.5; done
"$@"
