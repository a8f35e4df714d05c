#!/usr/bin/env bash
# 学生信息管理系统在 Debian 上的测试与启动：
#   ./run.sh test   安装缺少的软件包，启动 MariaDB 并建库建表，构建并运行全部测试
#   ./run.sh start  同样准备后构建并在 Mono 下启动 LoginFrame.exe
set -euo pipefail
cd "$(dirname "$0")"

missing=""
for package in mono-devel xvfb xauth mariadb-server fonts-wqy-microhei; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi

# 库、用户与 LoginFrame/App.config 中的连接字符串一致；schema.sql 可重复执行
service mariadb status >/dev/null 2>&1 || service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS school CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'school'@'localhost' IDENTIFIED BY 'school';
    GRANT ALL ON school.* TO 'school'@'localhost';"
mariadb school < BLL/schema.sql

case "${1:-}" in
    test)
        xvfb-run -a dotnet test tests/Tests.csproj ;;
    start)
        dotnet build LoginFrame/LoginFrame.csproj
        # 添加窗体按工作目录读取 pic/NoImage.jpg
        cd LoginFrame/bin/Debug/net48
        if [ -n "${DISPLAY:-}" ]; then mono LoginFrame.exe; else xvfb-run -a mono LoginFrame.exe; fi ;;
    *)
        echo "usage: $0 test|start" >&2
        exit 2 ;;
esac
