#!/bin/sh
# 在干净的检出上构建并运行全部测试：启动数据库，构建，用 xunit 控制台在 Mono 与 Xvfb 下运行。
set -e
cd "$(dirname "$0")/../.."
./db/start-db.sh
dotnet build tests/ProductionV2.Tests/ProductionV2.Tests.csproj -v q -nologo
# 驱动打印的测试打印到 CUPS 队列 KitchenPS（私有的 cupsd，见 stubs/printer/start-printers.sh）
eval "$(stubs/printer/start-printers.sh cups KitchenPS)"
PACKAGES=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
MONO_IOMAP=all xvfb-run -a mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/ProductionV2.Tests/bin/Debug/net48/ProductionV2.Tests.dll -noshadow "$@"
