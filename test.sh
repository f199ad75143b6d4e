# Test of the start
set -e
dotnet build src -v q
out=$(dotnet run --project stubs -- src/bin/Debug/net10.0/RhinoPlugin.dll)
echo "$out"
[ "$out" = "SymeVex.Rhino loads rhino from $PWD/src/bin/Debug/net10.0" ]
echo "1 passed, 0 failed"
