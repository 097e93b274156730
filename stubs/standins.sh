#!/usr/bin/env bash
# Runs a command with stand-ins for what the problem report reaches outside the program, all on
# loopback, then stops them:
#   - the mail server: smtp_server.py, STARTTLS with a certificate for localhost made here;
#   - the Internet: internet.py, reached as the HTTP proxy;
#   - the Windows registry key of the system details: registry/, as MONO_REGISTRY_PATH.
# Without a command, it starts the program (built first with `dotnet build src`).
# The command's environment has:
#   STANDIN_MAIL     the folder where the mail stand-in writes each message as a .eml file;
#   STANDIN_PROGRAM  a copy of the program whose configuration points at the stand-ins
#                    (the build output is left as it is);
#   XDG_CONFIG_HOME  a private folder whose Mono certificate store trusts the certificate.
# The tests' own configuration (tests/App.config) names the same two ports.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
smtp_port=2525
web_port=8025
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT

openssl req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=localhost -addext subjectAltName=DNS:localhost \
    -keyout "$run/key.pem" -out "$run/cert.pem" 2>/dev/null
export XDG_CONFIG_HOME="$run/config"
cert-sync --quiet --user "$run/cert.pem"

mkdir "$run/mail"
cp -r "$here/registry" "$run/registry"
export STANDIN_MAIL="$run/mail" MONO_REGISTRY_PATH="$run/registry"
/usr/bin/python3 "$here/smtp_server.py" $smtp_port "$run/cert.pem" "$run/key.pem" "$run/mail" &
/usr/bin/python3 "$here/internet.py" $web_port &
for port in $smtp_port $web_port; do
    timeout 20 bash -c "until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.2; done"
done

build="$here/../src/bin/Debug/net48"
if [ -f "$build/ClipBoardManager.exe" ]; then
    # The program keeps its settings by the path it runs from, so the copy's path does not change.
    program="${XDG_CACHE_HOME:-$HOME/.cache}/clipboardmanager-standins"
    rm -rf "$program"
    mkdir -p "$(dirname "$program")"
    cp -r "$build" "$program"
    export STANDIN_PROGRAM="$program/ClipBoardManager.exe"
    sed -i -e "s|<network host=\"[^\"]*\"|<network host=\"localhost\" port=\"$smtp_port\"|" \
        -e "s|<system.net>|&<defaultProxy><proxy proxyaddress=\"http://127.0.0.1:$web_port\" bypassonlocal=\"False\" usesystemdefault=\"False\"/></defaultProxy>|" \
        "$STANDIN_PROGRAM.config"
fi

if [ $# -eq 0 ]; then
    set -- mono "$STANDIN_PROGRAM"
fi
"$@"
