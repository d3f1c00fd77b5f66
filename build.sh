#!/usr/bin/env bash
# Installs what a new machine lacks, builds both parts, the stand-ins of stubs/ and the tests,
# then runs the tests under Xvfb. With --no-tests it only installs and builds.
set -euo pipefail
cd "$(dirname "$0")"

# xdg-open is the system's opener that Mono's Process.Start hands a URL to
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xdg-open >/dev/null; then
    apt-get update
    apt-get install -y mono-complete xvfb xdg-utils
fi

dotnet build stubs/OnlineServicesStandIn/OnlineServicesStandIn.csproj
dotnet build tests/WallpapersSettings.Tests/WallpapersSettings.Tests.csproj

# the desktop stand-in goes where Mono looks for User32.dll: beside the program
for output in src/WallpapersSettings/bin/Debug/net48 tests/WallpapersSettings.Tests/bin/Debug/net48; do
    cc -shared -fPIC -o "$output/libUser32.so" stubs/user32/user32.c
done

if [ "${1:-}" != "--no-tests" ]; then
    # the runner goes beside the tests, in the test run's own AppDomain, so that its configuration is
    # the tests' App.config: Mono's System.Web reads the settings from the running program's file
    tests=tests/WallpapersSettings.Tests/bin/Debug/net48
    cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.{console.exe,runner.*.dll} "$tests"
    cp "$tests/WallpapersSettings.Tests.dll.config" "$tests/xunit.console.exe.config"
    xvfb-run -a -s "-screen 0 1280x1024x24" mono "$tests/xunit.console.exe" "$tests/WallpapersSettings.Tests.dll" -appdomains denied
fi
