#!/usr/bin/env bash
# Builds the program and its tests, starts the local servers, runs every test under Xvfb with Mono,
# and prints a closing line "N passed, N failed". Exit code 0 only when all passed.
set -u
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
dotnet build tests/ZenneLio.Tests.csproj -v q -nologo "$@" || exit 1
bash scripts/servers.sh start || exit 1
trap 'bash "$root/scripts/servers.sh" stop' EXIT
export BROWSER=true   # xdg-open hands what the program opens to a no-op during tests
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/bin/Debug/net48
MONO_IOMAP=all timeout 3000 xvfb-run -a -s "-screen 0 1280x1024x24" \
  mono --debug "$runner" ZenneLio.Tests.dll -parallel none -noshadow -xml results.xml | tee console.log
total=$(grep -o 'Total: [0-9]*' console.log | tail -1 | grep -o '[0-9]*')
failed=$(grep -o 'Failed: [0-9]*' console.log | tail -1 | grep -o '[0-9]*')
errors=$(grep -o 'Errors: [0-9]*' console.log | tail -1 | grep -o '[0-9]*')
skipped=$(grep -o 'Skipped: [0-9]*' console.log | tail -1 | grep -o '[0-9]*')
total=${total:-0}; failed=$(( ${failed:-1} + ${errors:-0} )); skipped=${skipped:-0}
echo "$(( total - failed - skipped )) passed, $failed failed, $skipped skipped"
[ "$total" -gt 0 ] && [ "$failed" -eq 0 ]
