#!/usr/bin/env bash
# Builds everything and runs all the tests, with the token endpoint stand-in running for them.
set -e
cd "$(dirname "$0")"
export TOKEN_PORT=${TOKEN_PORT:-5443} TOKEN_STUB_URL=https://localhost:${TOKEN_PORT:-5443}/
bash stubs/token/start.sh --Clients:test-app=test-secret > stubs/token/stub.log 2>&1 &
stub=$!
trap 'kill $stub 2>/dev/null' EXIT
for i in $(seq 120); do
  curl -so /dev/null --cacert stubs/token/cert.pem "$TOKEN_STUB_URL" && break
  kill -0 $stub 2>/dev/null || { cat stubs/token/stub.log; exit 1; }
  sleep 1
done
dotnet test tests
