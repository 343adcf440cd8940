// Stand-in for the game's socket.io server: listens on 127.0.0.1 at the port PORT gives and sends
// each event back to its sender with the same arguments, or, when the sender asks for an
// acknowledgement, answers it with those arguments instead.
const http = require("http");
const { Server } = require("socket.io");

const port = Number(process.env.PORT || 3000);
const server = http.createServer();
const io = new Server(server);

io.on("connection", (socket) => {
  socket.onAny((event, ...args) => {
    const ack = typeof args[args.length - 1] === "function" ? args.pop() : null;
    if (ack) {
      ack(...args);
    } else {
      socket.emit(event, ...args);
    }
  });
});

server.listen(port, "127.0.0.1", () => {
  console.log("socket.io stand-in listening on 127.0.0.1:" + port);
});
