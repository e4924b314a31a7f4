dotnet build -v q || exit 1
# run: last frame's log, enabled, average, last second, lowest, highest FPS
run() { dotnet run --no-build | tail -n 5 | grep -oP ': \K\S*' | paste -sd ' '; }
stats() { yes 15.625 | head -n 64; yes 125 | head -n 8; }
click() { stats; echo "0 $1"; yes 125 | head -n 8; }
diff - <(
	printf '16\n16 disable!\n16\n' | dotnet run --no-build | sed -n '9s/ $//p'
	stats | run
	click 'Reset Average!' | run
	click 'Reset Lowest!' | run
	click 'Reset Highest!' | run
	{ echo 125 disable!; stats; echo 0 enable!; stats; } | run
	click 'left alt left ctrl mouse 1' | run
	click 'left alt mouse 1' | run
) <<EOF && echo passed
FPS Counter is enabled: False [enable!]
Critical True 36 8 8 64
True 9 9 8 64
True 27 9 9 64
True 27 9 8 9
True 36 15 15 57
True 9 9 9 9
True 27 9 8 64
EOF
