#!/usr/bin/env bash
# Builds the tests once, then runs each test class in a test host of its own: Mono's WinForms does not
# bear the UI threads of several tests (the running program, dialogs, displays) in one process.
# Run it under a display: xvfb-run -a bash tests/run-tests.sh. Ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# Mono's file dialogs keep their last folder and recent files under HOME (~/.mono/mwf_config,
# ~/.recently-used), and the file-dialog tests expect none left by earlier runs: the test hosts get a
# HOME of their own, with dotnet's and NuGet's folders kept where they are.
export DOTNET_CLI_HOME="${DOTNET_CLI_HOME:-$HOME}" NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
testhome=$(mktemp -d); trap 'rm -rf "$testhome"' EXIT
dotnet build tests/UiTests/UiTests.csproj -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }
pass=0; fail=0; rc=0
for c in $(grep -ho "public class [A-Za-z]*Tests\b" tests/UiTests/*.cs | awk '{print $3}' | sort -u); do
	# Mono (seen on arm64) sometimes dies with SIGSEGV in a thread-pool worker while the clock wizard's
	# steps run (AlignCharacterizeClock): a class whose test host crashed with no failed test runs again,
	# up to three times in all.
	for try in 1 2 3; do
		out=$(HOME=$testhome timeout 600 dotnet test tests/UiTests/UiTests.csproj --no-build --filter "FullyQualifiedName~UiTests.$c." 2>&1); r=$?
		echo "$out" | grep -q "Test host process crashed" && ! echo "$out" | grep -qE "^\s+Failed |Failed: +[1-9]" || break
		echo "$c: test host crashed (try $try)"
	done
	echo "$out" | grep -E "^\s+Failed |Passed!|Failed!|Aborted|crashed" | sed "s/^/$c: /"
	p=$(echo "$out" | grep -oE 'Passed: +[0-9]+' | grep -oE '[0-9]+' | tail -1)
	f=$(echo "$out" | grep -oE 'Failed: +[0-9]+' | grep -oE '[0-9]+' | tail -1)
	pass=$((pass + ${p:-0})); fail=$((fail + ${f:-0}))
	if [ $r -ne 0 ]; then rc=1; [ "${f:-0}" = 0 ] && fail=$((fail + 1)); fi
done
echo "$pass passed, $fail failed"
exit $rc
