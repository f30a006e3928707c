#!/bin/bash
# Runs a command in a private network namespace in which this machine's only address is 127.0.0.1, with
# PostgreSQL and the SQL Server stand-in started inside it (and stopped after it).
# A stand-alone install of the program connects to <host name>\SQLEXPRESS whatever InitPrg.txt says
# (DataBaseDA), and Mono resolves the host's own name to the addresses of its interfaces: in here that is
# 127.0.0.1, so the name reaches the stand-in and no traffic leaves the machine.
# Usage: stubs/SqlServer/in-netns.sh COMMAND [ARG...]   (as root; the stand-in is built before entering)
set -e
dir=$(cd "$(dirname "$0")" && pwd)
if [ -z "${IN_NETNS:-}" ]; then
  "$dir/stop.sh"
  read -r ver cluster state < <(pg_lsclusters -h | awk 'NR==1 {print $1, $2, $4}')
  [ "$state" != online ] || pg_ctlcluster "$ver" "$cluster" stop
  dotnet build -c Release -o "$dir/bin/out" "$dir/SqlServer.csproj" -nologo -v:q >/dev/null
  exec env IN_NETNS=1 unshare -n "$0" "$@"
fi
ip link set lo up
ip link add v0 type veth peer name v1
ip addr add 127.0.0.1/32 dev v0
ip link set v0 up
ip link set v1 up
stop() {
  "$dir/stop.sh"
  pg_ctlcluster $(pg_lsclusters -h | awk 'NR==1 {print $1, $2}') stop || true
}
trap stop EXIT
"$dir/start.sh"
"$@"
