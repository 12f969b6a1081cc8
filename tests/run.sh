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
  opt=-class; tests=Soldevex.Tests.$class
  # MessagingTests: a process per test. The push connection's sockets can outlive a test, and Mono's finalizer can then
  # close a descriptor number that a socket of a later test has taken (its server no longer answers).
  if [ $class = MessagingTests ]; then opt=-method; tests=$(grep -A1 '\[Fact\]' tests/Soldevex.Tests/$class.cs | grep -o 'void [A-Za-z]*' | sed "s/void /Soldevex.Tests.$class./"); fi
  for test in $tests; do
    set +e
    # Mono can also end the process in a finalizer before the summary (a FileStream whose descriptor another close took):
    # a second run then.
    for run in 1 2; do
      # Mono's file dialogs keep their last folder in $HOME/.mono; a folder gone since then stalls the dialog tests.
      home=$(mktemp -d)
      HOME=$home timeout 300 xvfb-run -a mono $runner "$dll" \
        -noappdomain -parallel none $opt "$test" > /tmp/soldevex-$test.log 2>&1
      rc=$?
      cat /tmp/soldevex-$test.log
      grep -q 'Total: [0-9]*, Errors' /tmp/soldevex-$test.log && break
    done
    set -e
    line=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' /tmp/soldevex-$test.log | tail -1)
    t=$(echo "$line" | awk '{gsub(",",""); print $2}'); e=$(echo "$line" | awk '{gsub(",",""); print $4}'); f=$(echo "$line" | awk '{gsub(",",""); print $6}')
    # Mono can crash in a finalizer after the summary (libgdiplus at exit): the summary's counts stand.
    if [ -z "$line" ]; then echo "$test: the runner ended with $rc before its summary"; fail=$((fail+1)); continue; fi
    [ $rc -eq 0 ] || [ "$f" != 0 ] || [ "$e" != 0 ] || echo "$test: all passed; the process then ended with $rc"
    pass=$((pass+t-f-e)); fail=$((fail+f+e))
  done
done
echo "Tests: $pass passed, $fail failed"
[ $fail -eq 0 ]
