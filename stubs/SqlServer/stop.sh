#!/bin/bash
# Stops the SQL Server stand-in started by start.sh (PostgreSQL keeps running).
cd "$(dirname "$0")"
[ -f bin/sqlserver.pid ] && kill "$(cat bin/sqlserver.pid)" 2>/dev/null
rm -f bin/sqlserver.pid
exit 0
