#!/usr/bin/env bash
# 构建站点，再启动 fastcgi-mono-server4 与 nginx：http://127.0.0.1:8080/ ；停止本脚本即停止两者
set -e
cd "$(dirname "$0")"
dotnet build src/CipherMaker
trap 'kill $(jobs -p) 2>/dev/null' EXIT INT TERM
fastcgi-mono-server4 /applications=/:src/CipherMaker /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf &
wait
