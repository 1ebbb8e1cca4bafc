#!/usr/bin/env bash
# Starts the token endpoint stand-in (Program.cs) on https://localhost:${TOKEN_PORT:-5443}, with a
# localhost certificate made here on first use and trusted by Mono (cert-sync replaces a
# certificate of the same subject, so each one's subject is unique). Arguments go to the stand-in:
# each known client as --Clients:<id>=<secret>.
set -e
cd "$(dirname "$0")"
if [ ! -f cert.pem ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/CN=localhost/O=token stand-in $(date +%s%N)" \
    -addext subjectAltName=DNS:localhost -keyout key.pem -out cert.pem 2>/dev/null
fi
cert-sync --user cert.pem >/dev/null
dotnet build -v q -nologo >/dev/null
exec dotnet bin/Debug/net10.0/TokenEndpoint.dll --urls "https://localhost:${TOKEN_PORT:-5443}" \
  --Kestrel:Certificates:Default:Path=cert.pem --Kestrel:Certificates:Default:KeyPath=key.pem "$@"
