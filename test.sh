dotnet build -v q || exit 1
pass=0 fail=0
keys() { printf '%s\n' "$@"; }
pause() { sleep 3; echo; }
check() {
  n=$( (eval "$3") | dotnet bin/Debug/net10.0/Program.dll | grep -c quit)
  [ $n = $2 ] && pass=$((pass+1)) || { fail=$((fail+1)); echo "FAIL: $1"; }
}
check "Accept quits" 1 "keys Escape Accept; pause; keys Escape"
check "Cancel reopens the gate" 2 "keys Escape Cancel '' Escape"
check "held Escape asks once, timer reopens" 2 "keys Escape x '' Escape; sleep 3; keys Escape x; pause; keys Escape"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
