dotnet run | grep -x "Meltavan.RUSTak loads $(pwd -P)/bin/Debug/net10.0/rustak"
