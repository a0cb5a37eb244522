# Builds ADBETest and checks its exit codes, registering providers in a new Mono registry.
dotnet build -o bin || exit 1
export MONO_REGISTRY_PATH=$(mktemp -d)
keys=$MONO_REGISTRY_PATH/ClassesRoot
mkdir -p $keys/microsoft.jet.oledb.4.0
passed=0 failed=0
check()
{
    xvfb-run -a mono bin/ADBETest.exe $1
    if [ $? = $2 ]; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $1, $2 wanted"; fi
}
check .mdb 1
check .accdb 0
check .xls 0
mkdir $keys/microsoft.ace.oledb.12.0
check .accdb 1
echo "$passed passed, $failed failed"
[ $failed = 0 ]
