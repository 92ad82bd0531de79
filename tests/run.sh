#!/usr/bin/env bash
# Builds the client and the tests, then runs the tests under Mono on a virtual display.
# Arguments go to the xunit runner (e.g. -class ClientTests.MainWindowTests).
set -euo pipefail
cd "$(dirname "$0")/.."
# ICC_OUT and ICC_PORT (defaults out/ and 18801; file port +1, ERP gateway +2) give a private build and server.
out=${ICC_OUT:-$PWD/out}; port=${ICC_PORT:-18801}
dotnet build ICC.sln -v q -nologo -clp:ErrorsOnly -p:IccOut="${out%/}/"
sed -i "s#<TranPort>[0-9]*</TranPort>#<TranPort>$port</TranPort>#; s#<FilePort>[0-9]*</FilePort>#<FilePort>$((port+1))</FilePort>#; s#<TransPort>[0-9]*</TransPort>#<TransPort>$((port+2))</TransPort>#" "$out/etc/LoginSet.xml"
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
server=
trap '[ -z "$server" ] || kill $server 2>/dev/null' EXIT
cd "$out/bin"
# Mono's crash report (MONO_DEBUG) is left out, as it can hang the process; a run that a crash or the time limit
# ends (libgdiplus has been seen to abort in font clean-up) is made again from the start, up to three times.
for try in 1 2 3; do
  rm -f "$out/data/DataAnsys.db"   # the client's local notice table starts empty, as on a new install
  # The bank-server stand-in, with its seed data, for the tests that send transactions; stopped when the run ends.
  mono "$out/server/BankServer.exe" --port $port --fileport $((port+1)) > "$out/server.log" 2>&1 &
  server=$!
  for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
  set +e
  MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace xvfb-run -a timeout -k 30 900 mono "$runner" ClientTests.dll \
    -parallel none -noshadow "$@" 2>&1 | tee ../test-output.txt
  rc=${PIPESTATUS[0]}
  set -e
  kill $server 2>/dev/null; wait $server 2>/dev/null || true; server=
  [ $rc -ge 124 ] && [ $try -lt 3 ] || break
  echo "The test run ended with code $rc; running it again."
done
# The runner's summary line, said again as "N passed, N failed".
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' ../test-output.txt | tail -1 |
  awk -F'[:,] *' '{ printf "%d passed, %d failed, %d skipped\n", $2-$4-$6-$8, $4+$6, $8 }'
exit $rc
