#!/bin/sh
# The job end to end: the program asks the stand-in broker for its status and prints it.
set -e
dotnet build -v q src
dotnet build -v q stubs/Broker
dotnet stubs/Broker/bin/Debug/net10.0/Broker.dll --urls http://127.0.0.1:5077 --status Testing >/dev/null 2>&1 &
trap "kill $!" EXIT
i=0
until curl -s http://127.0.0.1:5077/ >/dev/null; do i=$((i+1)); [ $i -lt 100 ]; sleep 0.2; done
out=$(dotnet src/bin/Debug/net10.0/BxServiceBrokerTest.dll http://127.0.0.1:5077/admin/)
[ "$out" = "Test Status: Testing" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "1 passed, 0 failed"
