#!/usr/bin/env bash
# Starts the app on the Android stand-in: builds if needed, starts the RTC stand-in (127.0.0.1:8080) and the
# media stand-in (127.0.0.1:8081), writes MASConfig.xml pointing at them when it is missing, runs the device
# console, and stops the stand-ins when it ends.
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
[ -f src/bin/Debug/net48/syritia.dll ] && [ -f stubs/android/device/bin/Debug/net48/Device.exe ] || dotnet build syritia.slnx -v q -nologo >&2
export DEVICE_STORAGE=${DEVICE_STORAGE:-$root/device-storage}
export MEDIA_STORE=${MEDIA_STORE:-$root/media-store}
mkdir -p "$DEVICE_STORAGE/data/SyriTia" "$MEDIA_STORE"
config=$DEVICE_STORAGE/data/SyriTia/MASConfig.xml
[ -f "$config" ] || echo "<MASConfig><MASConfig><RTCServer>127.0.0.1:8080</RTCServer><MASVideoWS>http://127.0.0.1:8081/Service1.asmx</MASVideoWS><AutoCollapseSections>False</AutoCollapseSections><ShortcutCreated>False</ShortcutCreated><UseDeviceCameraApp>False</UseDeviceCameraApp></MASConfig></MASConfig>" > "$config"
# each host runs until its input closes: ending the feeding sleep stops it
sleep infinity | mono stubs/webhost/bin/WebHost.exe 8080 stubs/rtcserver /RTCPDAWS >&2 &
sleep infinity | mono stubs/webhost/bin/WebHost.exe 8081 stubs/mediaserver / >&2 &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
sleep 2
mono stubs/android/device/bin/Debug/net48/Device.exe src/bin/Debug/net48/syritia.dll
