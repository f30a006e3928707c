#!/bin/bash
# Starts the SQL Server stand-in (Program.cs) over Debian's PostgreSQL: idempotent.
# Integrated Security logins also need gss-ntlmssp installed and NTLM_USER_FILE=<this folder>/ntlm_user in the client's environment.
set -e
cd "$(dirname "$0")"
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi; }
read -r ver cluster < <(pg_lsclusters -h | awk 'NR==1 {print $1, $2}')
pg_lsclusters -h | awk 'NR==1 {print $4}' | grep -q online || pg_ctlcluster "$ver" "$cluster" start
for i in $(seq 30); do as_pg psql -qtAc 'select 1' >/dev/null 2>&1 && break; sleep 1; done
as_pg psql -qtAc "select 1 from pg_roles where rolname='tds'" | grep -q 1 || as_pg psql -qc "create role tds login superuser password 'tds'"
mkdir -p bin
if [ -f bin/sqlserver.pid ] && kill -0 "$(cat bin/sqlserver.pid)" 2>/dev/null; then exit 0; fi
if [ ! -f bin/out/SqlServer.dll ] || [ -n "$(find . -name '*.cs' -newer bin/out/SqlServer.dll -o -name '*.csproj' -newer bin/out/SqlServer.dll | grep -v '/obj/')" ]; then
  dotnet build -c Release -o bin/out SqlServer.csproj >bin/build.log 2>&1 || { cat bin/build.log; exit 1; }
fi
nohup dotnet bin/out/SqlServer.dll >bin/sqlserver.log 2>&1 &
echo $! > bin/sqlserver.pid
for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && exit 0; kill -0 "$(cat bin/sqlserver.pid)" 2>/dev/null || break; sleep 0.5; done
cat bin/sqlserver.log; exit 1
