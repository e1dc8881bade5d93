setMode -bscan
setCable -p auto
identify
assignFile -p 1 -file lib/Spartan3e_SystemC/implementation/download.bit
program -p 1
quit
