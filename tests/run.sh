#!/bin/bash
# Builds the solution and runs the xunit tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")/.."
dotnet build Soldevex.sln -c Release -nologo -v q
export MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit
set +e
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  tests/Soldevex.Tests/bin/Release/Soldevex.Tests.dll -noappdomain -parallel none | tee /tmp/soldevex-tests.log
rc=${PIPESTATUS[0]}
awk '/Total: [0-9]+/ { gsub(",", ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Failed:") f = $(i+1); if ($i == "Errors:") e = $(i+1) } }
     END { if (t != "") print "Tests: " (t - f - e) " passed, " (f + e) " failed" }' /tmp/soldevex-tests.log
exit $rc
