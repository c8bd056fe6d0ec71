# Stands in for the cracker's start-win.R: sets the working folder to its first argument and reports it.
setwd(commandArgs(trailingOnly = TRUE)[1])
message("cracker started in ", getwd())
