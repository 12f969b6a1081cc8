#!/bin/bash
# Builds the solution and runs the xunit tests under Mono and Xvfb, a process per test class (WinForms and the
# static WinSrv session are process-wide).
set -e
cd "$(dirname "$0")/.."
dotnet build Soldevex.sln -c Release -nologo -v q
export MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit
dll=tests/Soldevex.Tests/bin/Release/Soldevex.Tests.dll
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
pass=0; fail=0
for class in $(grep -ho 'public class [A-Za-z]*Tests\b' tests/Soldevex.Tests/*.cs | awk '{print $3}' | sort -u); do
  set +e
  # Mono's file dialogs keep their last folder in $HOME/.mono; a folder gone since then stalls the dialog tests.
  home=$(mktemp -d)
  HOME=$home timeout 300 xvfb-run -a mono $runner "$dll" \
    -noappdomain -parallel none -class "Soldevex.Tests.$class" > /tmp/soldevex-$class.log 2>&1
  rc=$?
  set -e
  cat /tmp/soldevex-$class.log
  line=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' /tmp/soldevex-$class.log | tail -1)
  t=$(echo "$line" | awk '{gsub(",",""); print $2}'); e=$(echo "$line" | awk '{gsub(",",""); print $4}'); f=$(echo "$line" | awk '{gsub(",",""); print $6}')
  # Mono can crash in a finalizer after the summary (libgdiplus at exit): the summary's counts stand.
  if [ -z "$line" ]; then echo "$class: the runner ended with $rc before its summary"; fail=$((fail+1)); continue; fi
  [ $rc -eq 0 ] || [ "$f" != 0 ] || [ "$e" != 0 ] || echo "$class: all passed; the process then ended with $rc"
  pass=$((pass+t-f-e)); fail=$((fail+f+e))
done
echo "Tests: $pass passed, $fail failed"
[ $fail -eq 0 ]
