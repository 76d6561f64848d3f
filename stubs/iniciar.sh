#!/usr/bin/env bash
# Builds everything, starts the stand-ins of ZoneMinder and of the inspection server with the
# sample data of stubs/dados, then Filmagem, all three in this folder; Ctrl+C stops all three.
# Filmagem keeps its settings copy in stubs/filmagem/; the videos received go to stubs/recebidos/.
set -e
cd "$(dirname "$0")"
dotnet build ../Filmagem.slnx
trap 'kill $(jobs -p) 2>/dev/null' EXIT
dotnet ZoneMinder/bin/Debug/net10.0/ZoneMinder.dll --urls http://127.0.0.1:5080 --Dados dados/zoneminder.json &
dotnet RestVideo/bin/Debug/net10.0/RestVideo.dll --urls http://127.0.0.1:5081 --Pedidos dados/pedidos.json --Videos recebidos &
for porta in 5080 5081; do
    until (echo > /dev/tcp/127.0.0.1/$porta) 2>/dev/null; do sleep 0.5; done
done
dotnet ../000_Filmagem/bin/Debug/net10.0/Filmagem.dll &
wait
