#!/bin/bash
# Runs a command in a private network namespace in which this machine's only address is 127.0.0.1, with a
# private PostgreSQL server (a fresh data folder, removed afterwards) and the SQL Server stand-in started
# inside it, and stopped after it.
# A stand-alone install of the program connects to <host name>\SQLEXPRESS whatever InitPrg.txt says
# (DataBaseDA), and Mono resolves the host's own name to the addresses of its interfaces: in here that is
# 127.0.0.1, so the name reaches the stand-in and no traffic leaves the machine.
# The mail stand-in (stubs/Mail) is started too, on port 587, which the mail servers' names (smtp.gmail.com,
# smtp.mail.yahoo.com) reach in here (an /etc/hosts of this mount namespace), with a certificate made for the run that
# Mono trusts in here (its machine store of this namespace); it writes the mails it gets into $MAIL_DIR (exported;
# stubs/Mail/bin/mail unless set).
# Usage: stubs/SqlServer/in-netns.sh COMMAND [ARG...]   (as root; the stand-ins are built before entering)
set -e
dir=$(cd "$(dirname "$0")" && pwd)
if [ -z "${IN_NETNS:-}" ]; then
  dotnet build -c Release -o "$dir/bin/out" "$dir/SqlServer.csproj" -nologo -v:q >/dev/null
  dotnet build -c Release -o "$dir/../Mail/bin/out" "$dir/../Mail/Mail.csproj" -nologo -v:q >/dev/null
  exec env IN_NETNS=1 unshare -n -m "$0" "$@"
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
  kill $sql ${mail:-} 2>/dev/null || true
  runuser -u postgres -- "$pgbin/pg_ctl" -D "$data/db" -m fast -w stop >/dev/null || true
  rm -rf "$data"
}
trap stop EXIT
for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; kill -0 $sql || { cat "$data/sqlserver.log"; exit 1; }; sleep 0.5; done

{ cat /etc/hosts; echo "127.0.0.1 smtp.gmail.com smtp.mail.yahoo.com"; } >"$data/hosts"
mount --bind "$data/hosts" /etc/hosts
openssl req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=smtp.gmail.com -keyout "$data/mail.key" -out "$data/mail.pem" \
  -addext "subjectAltName=DNS:smtp.gmail.com,DNS:smtp.mail.yahoo.com" 2>/dev/null
trust=/usr/share/.mono/new-certs/Trust
mkdir -p "$data/trust" && cp -r "$trust/." "$data/trust/" 2>/dev/null || true
cp "$data/mail.pem" "$data/trust/$(openssl x509 -hash -noout -in "$data/mail.pem").0"
mkdir -p "$trust" && mount --bind "$data/trust" "$trust"
export MAIL_DIR=${MAIL_DIR:-$(cd "$dir/.." && pwd)/Mail/bin/mail}
OPENSSL_CONF="$dir/../Mail/openssl.cnf" dotnet "$dir/../Mail/bin/out/Mail.dll" 587 "$data/mail.pem" "$data/mail.key" "$MAIL_DIR" >"$data/mail.log" 2>&1 &
mail=$!
for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/587) 2>/dev/null && break; kill -0 $mail || { cat "$data/mail.log"; exit 1; }; sleep 0.5; done
"$@"
