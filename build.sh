#!/bin/bash
# Builds PELNEVIK.sln and runs the tests under Mono (run it under xvfb-run -a where there is no display).
set -e
cd "$(dirname "$0")"
dotnet build PELNEVIK.sln -c Release -nologo -v q
NUGET=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
set +e
mono "$NUGET/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/PELNEVIK.SMS.Tests/bin/Release/net48/PELNEVIK.SMS.Tests.dll -noshadow -parallel none -xml tests/results.xml
rc=$?
python3 -c "import xml.etree.ElementTree as E; a=E.parse('tests/results.xml').getroot().find('assembly'); print(int(a.get('passed')), 'passed,', int(a.get('failed'))+int(a.get('errors') or 0), 'failed')"
exit $rc
